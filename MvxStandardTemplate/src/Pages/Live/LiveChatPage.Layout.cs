/*
 * Builds the live chat page in code, binding two overlapping message lists and separate speaker
 * and attendee input bars to a new LiveChatViewModel.
 */
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;

using MvxStandardTemplate.Behaviors;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveChatPage : MvxStandardTemplate.CustomViews. BarContentPage
    {
        /// <summary>
        /// Both lists share grid row 1, and binding IsShowOnlyMyself directly on one and negated on
        /// the other keeps only one visible at a time.
        /// </summary>
        private void InitializeComponent()
        {
            var viewModel = new LiveChatViewModel();

            var resources = new ResourceDictionary();
            var negateBooleanConverter = new NegateBooleanConverter();
            var stringToBool = new StringToBoolConverter();
            var chatStatusToBool = new ChatStatusToBoolConverter();
            resources.Add("intToBoolConverter", new IntToBoolConverter());
            resources.Add("stringToBool", stringToBool);
            resources.Add("negateBooleanConverter", negateBooleanConverter);
            resources.Add("intToBoolAndNegateConverter", new IntToBoolAndNegateConverter());
            resources.Add("dateTimeToStringConverter", new DateTimeToStringConverter());
            resources.Add("chatStatusToBool", chatStatusToBool);

            var speakerLabelStyle = new Style(typeof(Label));
            speakerLabelStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = "演讲人" });
            speakerLabelStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.BackgroundColorProperty, Value = Color.FromHex("#f6ebed") });
            speakerLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 8d });
            speakerLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.MainColor });
            speakerLabelStyle.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = new Thickness(6, 2) });
            speakerLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            resources.Add("speakerLabelStyle", speakerLabelStyle);

            var userImageStyle = new Style(typeof(FFImageLoading.Forms.CachedImage));
            userImageStyle.Setters.Add(new Setter { Property = FFImageLoading.Forms.CachedImage.DownsampleToViewSizeProperty, Value = true });
            userImageStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.HeightRequestProperty, Value = 40d });
            userImageStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            userImageStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.WidthRequestProperty, Value = 40d });
            userImageStyle.Setters.Add(new Setter { Property = FFImageLoading.Forms.CachedImage.LoadingPlaceholderProperty, Value = new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("default_user") });
            userImageStyle.Setters.Add(new Setter { Property = FFImageLoading.Forms.CachedImage.ErrorPlaceholderProperty, Value = new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("default_user") });
            resources.Add("userImageStyle", userImageStyle);

            var speakerMessageCell = new DataTemplate();
            var speakerMessageCellLoader = new SpeakerMessageCellLoader { parentValues = new object[] { speakerMessageCell, resources, this }, root = this };
            ((IDataTemplate)speakerMessageCell).LoadTemplate = speakerMessageCellLoader.LoadDataTemplate;
            resources.Add("SpeakerMessageCell", speakerMessageCell);

            var messageCell = new DataTemplate();
            var messageCellLoader = new MessageCellLoader { parentValues = new object[] { messageCell, resources, this }, root = this };
            ((IDataTemplate)messageCell).LoadTemplate = messageCellLoader.LoadDataTemplate;
            resources.Add("MessageCell", messageCell);

            var audioCell = new DataTemplate();
            var audioCellLoader = new AudioCellLoader { parentValues = new object[] { audioCell, resources, this }, root = this };
            ((IDataTemplate)audioCell).LoadTemplate = audioCellLoader.LoadDataTemplate;
            resources.Add("AudioCell", audioCell);

            var sendAudioCell = new DataTemplate();
            var sendAudioCellLoader = new SendAudioCellLoader { parentValues = new object[] { sendAudioCell, resources, this }, root = this };
            ((IDataTemplate)sendAudioCell).LoadTemplate = sendAudioCellLoader.LoadDataTemplate;
            resources.Add("SendAudioCell", sendAudioCell);

            var imageCell = new DataTemplate();
            var imageCellLoader = new ImageCellLoader { parentValues = new object[] { imageCell, resources, this }, root = this };
            ((IDataTemplate)imageCell).LoadTemplate = imageCellLoader.LoadDataTemplate;
            resources.Add("ImageCell", imageCell);

            var sendImageCell = new DataTemplate();
            var sendImageCellLoader = new SendImageCellLoader { parentValues = new object[] { sendImageCell, resources, this }, root = this };
            ((IDataTemplate)sendImageCell).LoadTemplate = sendImageCellLoader.LoadDataTemplate;
            resources.Add("SendImageCell", sendImageCell);

            var adaptiveCardTemplate = new DataTemplate();
            var adaptiveCardTemplateLoader = new AdaptiveCardTemplateLoader { parentValues = new object[] { adaptiveCardTemplate, resources, this }, root = this };
            ((IDataTemplate)adaptiveCardTemplate).LoadTemplate = adaptiveCardTemplateLoader.LoadDataTemplate;
            resources.Add("AdaptiveCardTemplate", adaptiveCardTemplate);

            var sendAdaptiveCardTemplate = new DataTemplate();
            var sendAdaptiveCardTemplateLoader = new SendAdaptiveCardTemplateLoader { parentValues = new object[] { sendAdaptiveCardTemplate, resources, this }, root = this };
            ((IDataTemplate)sendAdaptiveCardTemplate).LoadTemplate = sendAdaptiveCardTemplateLoader.LoadDataTemplate;
            resources.Add("SendAdaptiveCardTemplate", sendAdaptiveCardTemplate);

            var messageTemplateSelector = new LiveEventTemplateSelector
            {
                AdaptiveCardsTemplate = adaptiveCardTemplate,
                AudioTemplate = audioCell,
                ImageTemplate = imageCell,
                MessageTemplate = speakerMessageCell,
                SendAdaptiveCardsTemplate = sendAdaptiveCardTemplate,
                SendAudioTemplate = sendAudioCell,
                SendImageTemplate = sendImageCell,
                SendMessageTemplate = messageCell
            };
            resources.Add("MessageTemplateSelector", messageTemplateSelector);

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetValue(BarContentPage.ChildrenPageProperty, true);
            SetValue(BarContentPage.HideBarProperty, true);
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
            SetValue(MvxContentPage.ViewModelProperty, viewModel);
            Resources = resources;

            var rootGrid = new Grid
            {
                BackgroundColor = Color.FromHex("#F7F7F7"),
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Toggle that shows only the speakers' messages
            var onlySpeakerPanel = new StackLayout
            {
                Padding = new Thickness(0, 9, 10, 10),
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal
            };
            onlySpeakerPanel.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "HasSpeakers");
            var onlySpeakerTap = new TapGestureRecognizer();
            onlySpeakerTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnlyShowMySelfCommand");
            onlySpeakerPanel.GestureRecognizers.Add(onlySpeakerTap);
            var onlySpeakerImage = new Image
            {
                HeightRequest = 20,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            onlySpeakerImage.SetBinding(Image.SourceProperty, "OnlyShowMyselfImage");
            onlySpeakerPanel.Children.Add(onlySpeakerImage);
            onlySpeakerPanel.Children.Add(new Label
            {
                FontSize = 12,
                Text = "只看主讲人",
                TextColor = Colors.SubTitleColor,
                VerticalOptions = LayoutOptions.Center
            });
            rootGrid.Children.Add(onlySpeakerPanel);

            lstChat = new Xamarin.Forms.ListView(ListViewCachingStrategy.RecycleElement)
            {
                Margin = new Thickness(10, 10, 10, 0),
                BackgroundColor = Color.FromHex("#F7F7F7"),
                HasUnevenRows = true,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                IsPullToRefreshEnabled = false,
                ItemTemplate = messageTemplateSelector,
                SeparatorVisibility = SeparatorVisibility.None,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never
            };
            Grid.SetRow(lstChat, 1);
            lstChat.SetBinding(Xamarin.Forms.ListView.IsRefreshingProperty, "IsRefreshing");
            lstChat.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsShowOnlyMyself", converter: negateBooleanConverter);
            lstChat.ItemTapped += LstSpeaker_ItemTapped;
            lstChat.SetBinding(Xamarin.Forms.ListView.ItemsSourceProperty, "ChatData");
            lstChat.SetBinding(Xamarin.Forms.ListView.RefreshCommandProperty, "LoadMoreCommand");
            lstChat.SetBinding(Xamarin.Forms.ListView.SelectedItemProperty, "SelectedChatItem", BindingMode.TwoWay);
            var chatTap = new TapGestureRecognizer();
            chatTap.Tapped += TapGestureRecognizer_Tapped;
            lstChat.GestureRecognizers.Add(chatTap);
            var chatSelectedBehavior = new EventToCommandBehavior();
            chatSelectedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ItemSelectedCommand");
            chatSelectedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemSelected");
            lstChat.Behaviors.Add(chatSelectedBehavior);
            rootGrid.Children.Add(lstChat);

            lstyMyself = new Xamarin.Forms.ListView(ListViewCachingStrategy.RecycleElement)
            {
                Margin = new Thickness(10, 10, 10, 0),
                BackgroundColor = Color.FromHex("#F7F7F7"),
                HasUnevenRows = true,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                IsPullToRefreshEnabled = false,
                ItemTemplate = messageTemplateSelector,
                SeparatorVisibility = SeparatorVisibility.None,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never
            };
            Grid.SetRow(lstyMyself, 1);
            lstyMyself.SetBinding(Xamarin.Forms.ListView.IsRefreshingProperty, "IsRefreshing");
            lstyMyself.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsShowOnlyMyself");
            lstyMyself.ItemTapped += LstSpeaker_ItemTapped;
            lstyMyself.SetBinding(Xamarin.Forms.ListView.ItemsSourceProperty, "MySelfChatData");
            lstyMyself.SetBinding(Xamarin.Forms.ListView.RefreshCommandProperty, "LoadMoreCommand");
            lstyMyself.SetBinding(Xamarin.Forms.ListView.SelectedItemProperty, "SelectedChatItem", BindingMode.TwoWay);
            var myselfTap = new TapGestureRecognizer();
            myselfTap.Tapped += TapGestureRecognizer_Tapped;
            lstyMyself.GestureRecognizers.Add(myselfTap);
            var myselfSelectedBehavior = new EventToCommandBehavior();
            myselfSelectedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ItemSelectedCommand");
            myselfSelectedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemSelected");
            lstyMyself.Behaviors.Add(myselfSelectedBehavior);
            rootGrid.Children.Add(lstyMyself);

            // Input bar for speakers
            var speakerInputGrid = new Grid
            {
                Padding = new Thickness(8),
                BackgroundColor = Colors.BackgroundColor,
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            Grid.SetRow(speakerInputGrid, 3);
            speakerInputGrid.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsSpeaker");
            speakerInputGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            speakerInputGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            speakerInputGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            speakerInputGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            speakerInputGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            speakerInputGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            speakerInputGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            speakerInputGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            speakerInputGrid.Effects.Add(new KeyboardOverlapEffect());

            var speakerDivider = new BoxView { BackgroundColor = Colors.BackgroundColor };
            Grid.SetColumnSpan(speakerDivider, 3);
            speakerInputGrid.Children.Add(speakerDivider);

            entryMsg = new ExtendedEditorControl
            {
                BackgroundColor = Colors.White,
                FontSize = 15,
                HeightRequest = 38,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Keyboard = Keyboard.Chat,
                PlaceholderColor = Colors.SubTitleColor,
                TextColor = Colors.TitleColor
            };
            Grid.SetRow(entryMsg, 1);
            Grid.SetColumn(entryMsg, 1);
            entryMsg.SetValue(Border.OnProperty, true);
            entryMsg.SetValue(Border.RadiusProperty, 5d);
            entryMsg.SetValue(ExtendedEditorControl.HasRoundedCornerProperty, true);
            entryMsg.SetBinding(InputView.IsReadOnlyProperty, "ChatStatus", converter: chatStatusToBool);
            entryMsg.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsShowSpeech", converter: negateBooleanConverter);
            entryMsg.SetBinding(Editor.PlaceholderProperty, "Placeholder");
            entryMsg.SetBinding(Editor.TextProperty, "ChatMessage");
            entryMsg.SetValue(ExtendedEditorControl.IsExpandableProperty, Device.RuntimePlatform == Device.iOS);
            speakerInputGrid.Children.Add(entryMsg);

            lIVSpeech = new LiveEventInputView
            {
                BackgroundColor = Color.White,
                HeightRequest = 38,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(lIVSpeech, 1);
            Grid.SetColumn(lIVSpeech, 1);
            lIVSpeech.SetValue(Border.OnProperty, true);
            lIVSpeech.SetValue(Border.RadiusProperty, 5d);
            lIVSpeech.SetValue(Border.WidthProperty, 1d);
            lIVSpeech.SetBinding(LiveEventInputView.CancelCommandProperty, "CancelCommand");
            lIVSpeech.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsShowSpeech");
            lIVSpeech.SetBinding(LiveEventInputView.LongPressedCommandProperty, "LongPressedCommand");
            lIVSpeech.SetBinding(LiveEventInputView.ResetCommandProperty, "ResetCommand");
            lIVSpeech.SetBinding(LiveEventInputView.StartCommandProperty, "StartCommand");
            lIVSpeech.SetBinding(LiveEventInputView.StopCommandProperty, "StopCommand");
            lIVSpeech.SetBinding(LiveEventInputView.WantToCancelCommandProperty, "WantToCancelCommand");
            var recorderStatusLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Colors.TitleColor,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };
            recorderStatusLabel.SetBinding(Label.TextProperty, "RecoderStatusText");
            lIVSpeech.Children.Add(recorderStatusLabel);
            speakerInputGrid.Children.Add(lIVSpeech);

            var speechImage = new Image
            {
                Margin = new Thickness(0, 0, 8, 0),
                HeightRequest = 30,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 30
            };
            Grid.SetRow(speechImage, 1);
            speechImage.SetBinding(Image.SourceProperty, "SpeechImgSource");
            var speechTap = new TapGestureRecognizer();
            speechTap.SetBinding(TapGestureRecognizer.CommandProperty, "SpeechCommand");
            speechImage.GestureRecognizers.Add(speechTap);
            speakerInputGrid.Children.Add(speechImage);

            var attachmentPanel = new StackLayout
            {
                Margin = new Thickness(8, 0, 0, 0),
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            Grid.SetRow(attachmentPanel, 1);
            Grid.SetColumn(attachmentPanel, 2);
            var cardImage = new Image
            {
                HeightRequest = 30,
                Source = "ac_image",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 30
            };
            var cardTap = new TapGestureRecognizer();
            cardTap.SetBinding(TapGestureRecognizer.CommandProperty, "SendCardCommand");
            cardImage.GestureRecognizers.Add(cardTap);
            attachmentPanel.Children.Add(cardImage);
            var attachmentImage = new Image
            {
                Margin = new Thickness(8, 0, 0, 0),
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.End,
                Source = "add_attachment",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 30
            };
            attachmentImage.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "HideSendButton");
            var attachmentTap = new TapGestureRecognizer();
            attachmentTap.SetBinding(TapGestureRecognizer.CommandProperty, "SendImageCommand");
            attachmentImage.GestureRecognizers.Add(attachmentTap);
            attachmentPanel.Children.Add(attachmentImage);
            speakerInputGrid.Children.Add(attachmentPanel);

            var speakerSendButton = new ContentView
            {
                Margin = new Thickness(8, 0, 0, 0),
                Padding = new Thickness(14, 6),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(speakerSendButton, 1);
            Grid.SetColumn(speakerSendButton, 3);
            speakerSendButton.SetValue(Border.OnProperty, true);
            speakerSendButton.SetValue(Border.RadiusProperty, 5d);
            speakerSendButton.SetValue(Border.WidthProperty, 1d);
            speakerSendButton.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, "BtnSendBgColor");
            speakerSendButton.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "HideSendButton", converter: negateBooleanConverter);
            var speakerSendTap = new TapGestureRecognizer();
            speakerSendTap.SetBinding(TapGestureRecognizer.CommandProperty, "SendCommand");
            speakerSendButton.GestureRecognizers.Add(speakerSendTap);
            speakerSendButton.Content = new Label
            {
                FontSize = 15,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = "发送",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            speakerInputGrid.Children.Add(speakerSendButton);
            rootGrid.Children.Add(speakerInputGrid);

            // Input bar for attendees
            var userInputGrid = new Grid
            {
                Padding = new Thickness(8),
                BackgroundColor = Colors.BackgroundColor,
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            Grid.SetRow(userInputGrid, 3);
            userInputGrid.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsUser");
            userInputGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            userInputGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            userInputGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            userInputGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            userInputGrid.Effects.Add(new KeyboardOverlapEffect());

            var userDivider = new BoxView { BackgroundColor = Colors.SearchBarBackgroundColor };
            Grid.SetColumnSpan(userDivider, 2);
            userInputGrid.Children.Add(userDivider);

            entryMsgUser = new ExtendedEditorControl
            {
                BackgroundColor = Colors.White,
                FontSize = 15,
                HeightRequest = 38,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Keyboard = Keyboard.Chat,
                PlaceholderColor = Colors.SubTitleColor,
                TextColor = Colors.TitleColor
            };
            Grid.SetRow(entryMsgUser, 1);
            entryMsgUser.SetValue(Border.OnProperty, true);
            entryMsgUser.SetValue(Border.RadiusProperty, 5d);
            entryMsgUser.SetValue(ExtendedEditorControl.HasRoundedCornerProperty, true);
            entryMsgUser.SetBinding(Xamarin.Forms.VisualElement.IsEnabledProperty, "Blocked", converter: negateBooleanConverter);
            entryMsgUser.SetBinding(InputView.IsReadOnlyProperty, "ChatStatus", converter: chatStatusToBool);
            entryMsgUser.SetBinding(Editor.PlaceholderProperty, "Placeholder");
            entryMsgUser.SetBinding(Editor.TextProperty, "ChatMessage");
            entryMsgUser.SetValue(ExtendedEditorControl.IsExpandableProperty, Device.RuntimePlatform == Device.iOS);
            userInputGrid.Children.Add(entryMsgUser);

            var userSendButton = new ContentView
            {
                Margin = new Thickness(8, 0, 0, 0),
                Padding = new Thickness(14, 6),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(userSendButton, 1);
            Grid.SetColumn(userSendButton, 1);
            userSendButton.SetValue(Border.OnProperty, true);
            userSendButton.SetValue(Border.RadiusProperty, 5d);
            userSendButton.SetValue(Border.WidthProperty, 1d);
            userSendButton.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, "BtnSendBgColor");
            var userSendTap = new TapGestureRecognizer();
            userSendTap.SetBinding(TapGestureRecognizer.CommandProperty, "SendCommand");
            userSendButton.GestureRecognizers.Add(userSendTap);
            userSendButton.Content = new Label
            {
                FontSize = 15,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = "发送",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            userInputGrid.Children.Add(userSendButton);
            rootGrid.Children.Add(userInputGrid);

            // Voice recording status overlay
            var recorderStatusPanel = new StackLayout
            {
                Padding = new Thickness(18, 12, 18, 12),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRowSpan(recorderStatusPanel, 3);
            recorderStatusPanel.SetValue(Border.OnProperty, true);
            recorderStatusPanel.SetValue(Border.RadiusProperty, 10d);
            recorderStatusPanel.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, "RecoderDialogStatusColor");
            recorderStatusPanel.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsShowRecoderStatus");
            var recorderStatusImage = new Image
            {
                Margin = new Thickness(0, 0, 0, 20),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            recorderStatusImage.SetBinding(Image.SourceProperty, "RecoderStatusImage");
            recorderStatusPanel.Children.Add(recorderStatusImage);
            var recorderDialogLabel = new Label { TextColor = Color.White };
            recorderDialogLabel.SetBinding(Label.TextProperty, "RecoderDialogStatusText");
            recorderStatusPanel.Children.Add(recorderDialogLabel);
            rootGrid.Children.Add(recorderStatusPanel);

            var emptyDataView = new EmptyDataView();
            Grid.SetRow(emptyDataView, 1);
            rootGrid.Children.Add(emptyDataView);

            var atMessageLabel = new Label
            {
                Padding = new Thickness(0, 2),
                BackgroundColor = Colors.MainColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "点击查看@消息",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetRow(atMessageLabel, 2);
            atMessageLabel.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "AtMsgId", converter: stringToBool);
            var atMessageTap = new TapGestureRecognizer();
            atMessageTap.Tapped += CheckAtMsg_Clicked;
            atMessageLabel.GestureRecognizers.Add(atMessageTap);
            rootGrid.Children.Add(atMessageLabel);

            Content = rootGrid;
        }
    }
}

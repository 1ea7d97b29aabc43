/*
 * Builds the broadcaster's full-screen live page in code, stacking controls over the video whose
 * visibility and taps bind to context properties and commands.
 */
using System;
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Lottie.Forms;
using MvvmCross.Forms.Views;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveTXVideoPage : BarContentPage
    {
        /// <summary>
        /// Each child shares the root Grid's single cell, so later additions draw above the video;
        /// the video view and chat list are then kept in fields.
        /// </summary>
        private void InitializeComponent()
        {
            TapGestureRecognizer CommandTap(string commandPath)
            {
                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
                return tap;
            }

            var negateBooleanConverter = new NegateBooleanConverter();
            var stringToBoolConverter = new StringToBoolConverter();
            var converters = new ResourceDictionary
            {
                { "negateBooleanConverter", negateBooleanConverter },
                { "stringToBoolConverter", stringToBoolConverter }
            };

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);
            SetValue(BarContentPage.FullScreenProperty, true);
            SetValue(BarContentPage.HideBarProperty, true);
            NavigationPage.SetHasNavigationBar(this, false);
            Resources.Add(converters);

            var messageCell = new DataTemplate(LoadMessageCell);
            Resources.Add("MessageCell", messageCell);
            var speakerMessageCell = new DataTemplate(LoadSpeakerMessageCell);
            Resources.Add("SpeakerMessageCell", speakerMessageCell);
            var addedGroupCell = new DataTemplate(LoadAddedGroupCell);
            Resources.Add("AddedGroupCell", addedGroupCell);

            var messageTemplateSelector = new LiveEventTemplateSelector
            {
                AddedGroupTemplate = addedGroupCell,
                MessageTemplate = messageCell,
                SendMessageTemplate = speakerMessageCell
            };
            Resources.Add("MessageTemplateSelector", messageTemplateSelector);

            var rootGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };

            // camera preview
            var liveVideo = new TXLiveVideo
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            liveVideo.SetBinding(TXLiveVideo.IsTencentCloudProperty, "IsTencentCloud");
            rootGrid.Children.Add(liveVideo);

            // host info bar
            var hostBar = new StackLayout { Padding = new Thickness(0) };
            hostBar.SetValue(SafeArea.OnProperty, true);
            hostBar.SetValue(SafeArea.OnlyTopProperty, true);
            var hostBarMargin = new OnPlatform<Thickness>();
            hostBarMargin.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = new Thickness(12, 20) });
            hostBarMargin.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = new Thickness(12, 34) });
            hostBar.Margin = hostBarMargin;

            var hostFrame = new Frame
            {
                Padding = new Thickness(5, 0, 10, 0),
                BackgroundColor = Color.FromRgba(0, 0, 0, 77),
                CornerRadius = 25,
                HasShadow = false,
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start
            };
            hostFrame.SetBinding(VisualElement.IsVisibleProperty, "IsStarted");

            var hostGrid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(43) },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            var avatar = new CachedImage
            {
                Margin = new Thickness(0, 0, 10, 0),
                DownsampleToViewSize = true,
                DownsampleWidth = 31,
                HeightRequest = 31,
                WidthRequest = 31
            };
            avatar.SetBinding(CachedImage.SourceProperty, "UserImage");
            avatar.Transformations.Add(new CircleTransformation());
            hostGrid.Children.Add(avatar);

            var hostInfo = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 2),
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(hostInfo, 1);

            var userNameLabel = new Label { FontSize = 13, TextColor = Color.White };
            userNameLabel.SetBinding(Label.TextProperty, "UserName");
            hostInfo.Children.Add(userNameLabel);

            var liveTimerSpan = new Span();
            liveTimerSpan.SetBinding(Span.TextProperty, "LiveTimer");
            var realTimesSpan = new Span();
            realTimesSpan.SetBinding(Span.TextProperty, "RealTimes");
            var timerText = new FormattedString();
            timerText.Spans.Add(liveTimerSpan);
            timerText.Spans.Add(realTimesSpan);
            var timerLabel = new Label
            {
                FontSize = 10,
                TextColor = Color.FromRgb(240, 240, 240),
                FormattedText = timerText
            };
            hostInfo.Children.Add(timerLabel);

            hostGrid.Children.Add(hostInfo);
            hostFrame.Content = hostGrid;
            hostBar.Children.Add(hostFrame);
            rootGrid.Children.Add(hostBar);

            // dimming before the stream starts
            var dimMask = new BoxView
            {
                BackgroundColor = Color.Black,
                InputTransparent = true,
                Opacity = 0.5
            };
            dimMask.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsStarted", converter: negateBooleanConverter));
            rootGrid.Children.Add(dimMask);

            // watermark
            var watermarkLayout = new AbsoluteLayout { InputTransparent = true };
            var watermark = new CachedImage();
            watermark.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "WaterMarkRectangle");
            AbsoluteLayout.SetLayoutFlags(watermark, AbsoluteLayoutFlags.All);
            watermark.SetBinding(VisualElement.IsVisibleProperty, "IsWaterMarkVisable");
            watermark.SetBinding(CachedImage.SourceProperty, "WaterMarkUrl");
            watermark.Success += ImgMatermark_Success;
            watermarkLayout.Children.Add(watermark);
            rootGrid.Children.Add(watermarkLayout);

            // close button before the stream starts
            var closeBar = new StackLayout
            {
                Padding = new Thickness(10),
                CascadeInputTransparent = false,
                HorizontalOptions = LayoutOptions.Start,
                InputTransparent = true,
                VerticalOptions = LayoutOptions.Start
            };
            closeBar.SetValue(SafeArea.OnProperty, true);
            closeBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsStarted", converter: negateBooleanConverter));
            var closeImage = new Image { Source = "close_video", WidthRequest = 35 };
            closeImage.GestureRecognizers.Add(CommandTap("BackCommand"));
            closeBar.Children.Add(closeImage);
            rootGrid.Children.Add(closeBar);

            // stop button while streaming
            var stopBar = new StackLayout
            {
                Padding = new Thickness(10),
                CascadeInputTransparent = false,
                HorizontalOptions = LayoutOptions.End,
                InputTransparent = true,
                VerticalOptions = LayoutOptions.Start
            };
            stopBar.SetValue(SafeArea.OnProperty, true);
            stopBar.SetBinding(VisualElement.IsVisibleProperty, "IsStarted");
            var stopBarMargin = new OnPlatform<Thickness>();
            stopBarMargin.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = new Thickness(0, 20, 0, 0) });
            stopBarMargin.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = new Thickness(0, 30, 0, 0) });
            stopBar.Margin = stopBarMargin;
            var stopImage = new Image
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Source = "close_video",
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 35
            };
            stopImage.GestureRecognizers.Add(CommandTap("StopPushCommand"));
            stopBar.Children.Add(stopImage);
            rootGrid.Children.Add(stopBar);

            // start panel
            var startPanel = new StackLayout
            {
                Padding = new Thickness(20, 0),
                CascadeInputTransparent = false,
                InputTransparent = true,
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            startPanel.SetBinding(View.MarginProperty, "LayoutMargin");
            startPanel.SetBinding(View.HorizontalOptionsProperty, "HLayoutOptions");
            startPanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsStarted", converter: negateBooleanConverter));
            startPanel.SetBinding(View.VerticalOptionsProperty, "VLayoutOptions");

            var livingLabel = new LivingLabel
            {
                FontSize = 30,
                HorizontalOptions = LayoutOptions.Center,
                InputTransparent = true,
                TextColor = Color.White
            };
            livingLabel.SetBinding(LivingLabel.IsLivingProperty, "LiveState");
            startPanel.Children.Add(livingLabel);

            var startTimeLabel = new Label
            {
                Margin = new Thickness(0, 19, 0, 32),
                FontSize = 13,
                HorizontalOptions = LayoutOptions.Center,
                InputTransparent = true,
                TextColor = Color.White
            };
            startTimeLabel.SetBinding(Label.TextProperty, "StartTime");
            startPanel.Children.Add(startTimeLabel);

            var startButton = new Button
            {
                Margin = new Thickness(0, 0, 0, 32),
                BackgroundColor = Colors.MainColor,
                CornerRadius = 25,
                FontSize = 17,
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Center,
                Text = "开始直播",
                TextColor = Colors.TitleColor,
                WidthRequest = 191
            };
            startButton.SetBinding(Button.CommandProperty, "StartPushCommand");
            startPanel.Children.Add(startButton);

            var optionsLayout = new StackLayout
            {
                CascadeInputTransparent = false,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                InputTransparent = true,
                Orientation = StackOrientation.Horizontal,
                Spacing = 20
            };

            var audioOption = new StackLayout
            {
                CascadeInputTransparent = false,
                InputTransparent = true,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            audioOption.Children.Add(new Label
            {
                InputTransparent = true,
                Text = "仅音频推流",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            });
            var audioImage = new Image
            {
                Margin = new Thickness(17, 0, 0, 0),
                Source = "audiopush",
                WidthRequest = 40
            };
            var audioTap = CommandTap("SwitchAudioOrVideoPushCommand");
            audioTap.Tapped += TapGestureRecognizer_Tapped;
            audioImage.GestureRecognizers.Add(audioTap);
            audioOption.Children.Add(audioImage);
            optionsLayout.Children.Add(audioOption);

            var cameraOption = new StackLayout
            {
                CascadeInputTransparent = false,
                InputTransparent = true,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            cameraOption.SetBinding(VisualElement.IsVisibleProperty, new Binding("OnlyAudioPush", converter: negateBooleanConverter));
            cameraOption.Children.Add(new Label
            {
                InputTransparent = true,
                Text = "选择摄像头",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            });
            var cameraImage = new Image
            {
                Margin = new Thickness(17, 0, 0, 0),
                Source = "shooting",
                WidthRequest = 40
            };
            cameraImage.GestureRecognizers.Add(CommandTap("SwitchCameraCommand"));
            cameraOption.Children.Add(cameraImage);
            optionsLayout.Children.Add(cameraOption);

            var watermarkOption = new StackLayout
            {
                CascadeInputTransparent = false,
                InputTransparent = true,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            watermarkOption.SetBinding(VisualElement.IsVisibleProperty, "IsWaterMarkEnable");
            watermarkOption.Children.Add(new Label
            {
                InputTransparent = true,
                Text = "是否开启水印",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            });
            var watermarkOptionImage = new Image
            {
                Margin = new Thickness(17, 0, 0, 0),
                WidthRequest = 40
            };
            watermarkOptionImage.SetBinding(Image.SourceProperty, "WatermarkImgSource");
            watermarkOptionImage.GestureRecognizers.Add(CommandTap("SetWatermarkCommand"));
            watermarkOption.Children.Add(watermarkOptionImage);
            optionsLayout.Children.Add(watermarkOption);

            startPanel.Children.Add(optionsLayout);
            rootGrid.Children.Add(startPanel);

            // like animation
            var voteAnimation = new AnimationView
            {
                Margin = new Thickness(0, 0, -40, 0),
                HeightRequest = 300,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 180
            };
            voteAnimation.SetValue(AnimationView.AnimationProperty, "liveVote.json");
            voteAnimation.SetValue(AnimationView.AutoPlayProperty, false);
            voteAnimation.SetValue(AnimationView.RepeatCountProperty, 0);
            voteAnimation.SetBinding(VisualElement.IsVisibleProperty, "LoadingAnimate");
            rootGrid.Children.Add(voteAnimation);

            // chat area while streaming
            var bottomGrid = new Grid
            {
                Margin = new Thickness(12, 0),
                Padding = new Thickness(0, 0, 0, 24),
                CascadeInputTransparent = false,
                ColumnSpacing = 0,
                InputTransparent = true,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.EndAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            bottomGrid.SetBinding(VisualElement.IsVisibleProperty, "IsStarted");

            var reconnectButton = new Button
            {
                Margin = new Thickness(0, 4, 0, 0),
                Padding = new Thickness(8, 7),
                BackgroundColor = Color.FromRgba(0, 0, 0, 77),
                CornerRadius = 10,
                HorizontalOptions = LayoutOptions.Start,
                Text = "连接失败，点击重新连接",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Start
            };
            reconnectButton.SetBinding(Button.CommandProperty, "GetSignalrSettingsCommand");
            reconnectButton.SetBinding(VisualElement.IsVisibleProperty, "SignalrConnFailed");
            bottomGrid.Children.Add(reconnectButton);

            var chatList = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                Margin = new Thickness(12, 0, 80, 20),
                BackgroundColor = Color.Transparent,
                HasUnevenRows = true,
                HeightRequest = 220,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                ItemTemplate = messageTemplateSelector,
                SeparatorVisibility = SeparatorVisibility.None,
                VerticalOptions = LayoutOptions.End,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never,
                StyleId = "lstChat"
            };
            chatList.SetBinding(ListView.ItemsSourceProperty, "ChatData");
            bottomGrid.Children.Add(chatList);

            var atMessageFrame = new Frame
            {
                Margin = new Thickness(12, 0, 0, 20),
                Padding = new Thickness(0, 2),
                CornerRadius = 10,
                HasShadow = false,
                BackgroundColor = Colors.MainColor
            };
            Grid.SetRow(atMessageFrame, 1);
            atMessageFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("AtMsgId", converter: stringToBoolConverter));
            var atMessageLabel = new Label
            {
                Text = "点击查看@消息",
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center
            };
            var atMessageTap = new TapGestureRecognizer();
            atMessageTap.Tapped += CheckAtMsg_Clicked;
            atMessageLabel.GestureRecognizers.Add(atMessageTap);
            atMessageFrame.Content = atMessageLabel;
            bottomGrid.Children.Add(atMessageFrame);

            var sendButton = new Button
            {
                Padding = new Thickness(5, 0),
                BackgroundColor = Color.FromRgba(0, 0, 0, 77),
                CornerRadius = 20,
                FontSize = 15,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(sendButton, 2);
            sendButton.SetBinding(Button.CommandProperty, "SendCommand");
            sendButton.SetBinding(VisualElement.IsVisibleProperty, "EnabledChat");
            sendButton.SetBinding(Button.TextProperty, "InputStatus");
            bottomGrid.Children.Add(sendButton);

            var actionBar = new StackLayout
            {
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRow(actionBar, 2);
            Grid.SetColumnSpan(actionBar, 2);
            actionBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("OnlyAudioPush", converter: negateBooleanConverter));

            var switchCameraImage = new Image
            {
                Source = "shooting",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            switchCameraImage.GestureRecognizers.Add(CommandTap("SwitchCameraCommand"));
            actionBar.Children.Add(switchCameraImage);

            var watermarkImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            watermarkImage.SetBinding(VisualElement.IsVisibleProperty, "IsWaterMarkEnable");
            watermarkImage.SetBinding(Image.SourceProperty, "WatermarkImgSource");
            watermarkImage.GestureRecognizers.Add(CommandTap("SetWatermarkCommand"));
            actionBar.Children.Add(watermarkImage);

            var shareImage = new Image
            {
                Source = "share_live",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            shareImage.SetBinding(VisualElement.IsVisibleProperty, "AllowShare");
            shareImage.GestureRecognizers.Add(CommandTap("ShareCommand"));
            actionBar.Children.Add(shareImage);

            var voteImage = new Image
            {
                Source = "vote_live",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            voteImage.GestureRecognizers.Add(CommandTap("ThumbUpCommand"));
            actionBar.Children.Add(voteImage);

            bottomGrid.Children.Add(actionBar);
            rootGrid.Children.Add(bottomGrid);

            liveVideo.StyleId = "liveVideoView";
            liveVideoView = liveVideo;
            lstChat = chatList;

            Content = rootGrid;
        }
    }
}

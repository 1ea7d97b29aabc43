/*
 * Runs a live chat message list. The constructor wires row taps, pull-to-refresh and a
 * "ScrollToBottom" message from the view model to the Messages list, and OnAppearing starts the
 * view model's load. Every handler reaches the view model by casting BindingContext, so the
 * context must be a LiveMessagesViewModel before any of them run. Older messages are requested
 * either by pull-to-refresh or by scrolling past a threshold near the end of the content. A cell
 * for the current user's voice messages is built in code, resolving styles and converters from
 * page resources first and application resources second.
 */
using System;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.ViewModels.Live;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Lottie.Forms;

using MvxStandardTemplate.ViewModels.Me;

using AiForms.Dialogs;
using MvxStandardTemplate.ViewModels.Web;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveChatPage : BarContentPage
    {
        /// <summary>
        /// Bindable double with default 0.0, exposed through Offset so it can be bound or styled
        /// like any other page property.
        /// </summary>
        public static BindableProperty OffsetProperty =
            BindableProperty.Create(nameof(Offset),
                typeof(double),
                typeof(LiveChatPage),
                0.0);

        public double Offset
        {
            set { SetValue(OffsetProperty, value); }
            get { return (double)GetValue(OffsetProperty); }
        }

        /// <summary>
        /// Bindable double with default 0.0, wrapped by BottomOffset in the same way as Offset.
        /// </summary>
        public static BindableProperty BottomOffsetProperty =
            BindableProperty.Create(nameof(BottomOffset),
                typeof(double),
                typeof(LiveChatPage),
                0.0);

        public double BottomOffset
        {
            set { SetValue(BottomOffsetProperty, value); }
            get { return (double)GetValue(BottomOffsetProperty); }
        }

        public LiveChatPage()
        {
            InitializeComponent();
            // Rows are forwarded to the view model only after the type check in
            // Messages_ItemTapped.
            Messages.ItemTapped += Messages_ItemTapped;
            // IsRefreshing is cleared only after the awaited load finishes, so the refresh
            // indicator stays visible for the whole load.
            Messages.RefreshCommand = new Command(async () =>
            {
                await ViewModel.LoadMoreMessages();
                Messages.IsRefreshing = false;
            });

            // The page itself is the subscriber, and the handler receives the sending view model.
            // An empty list is skipped because Count - 1 would index -1.
            MessagingCenter.Subscribe<LiveMessagesViewModel>(this, "ScrollToBottom", (vm) =>
            {
                if (vm.Messages.Count > 0)
                {
                    // The scroll is posted to the main thread, so the message can be sent from a
                    // background task.
                    MainThread.BeginInvokeOnMainThread(() =>
                   {
                       // Position 0 is ScrollToPosition.MakeVisible, and animation is off, so the
                       // list jumps straight to the last item.
                       Messages.ScrollTo(vm.Messages[vm.Messages.Count - 1], 0,false);
                   });
                }
            });
        }

        private void Messages_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The pattern match ignores taps on any item that is not a live message result,
            // including null.
            if (e.Item is GetLiveMessagesResponse.Results answer)
            {
                ViewModel.TapMessageCommand.Execute(answer);
            }
        }

        /// <summary>
        /// A BindingContext of another type makes this cast throw InvalidCastException when any
        /// handler uses it.
        /// </summary>
        LiveMessagesViewModel ViewModel => (LiveMessagesViewModel)BindingContext;

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The command runs on every appearance, so returning to the page starts a new load.
            ViewModel.LoadCommand.Execute(null);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        private void RelogintButton_Clicked(object sender, EventArgs e)
        {
            // The verification-code flow starts only when the user is not logged in, and it uses
            // this page's Navigation.
            if (Helper.Data.IsLogin == false)
                Helper.VerifyToken.GetVerifyCode(Navigation);
        }

        private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Example: with a list height of 600, a row height of 60 and ChildrenHeight of 2000,
            // the condition holds once ScrollY reaches 2000 - 600 + 60 + 64 = 1524. It is then
            // checked again on every later scroll event.
            if (e.ScrollY + Messages.Height - Messages.RowHeight - 64 >= Messages.ChildrenHeight)
                ViewModel.LoadMoreMessages();
        }

        object FindResource(string key)
        {
            // Page-level resources take precedence. When the key is absent here, the application
            // dictionary's indexer is used as the fallback, with no existence check.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        // Cell for a voice message sent by the current user (bubble on the right).
        object LoadRightVoiceMessageTemplate()
        {
            var cell = new ViewCell();

            // The root stacks the message grid above a ChatActionView.
            var root = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };

            var grid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 15),
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            // There are two rows, the name line and then the bubble. The four columns are a
            // 50-wide left gutter, a star-width content column, a 10-wide gap and a 40-wide avatar
            // column on the right.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

            var avatar = new CachedImage();
            // The avatar spans both rows in the rightmost column. Long-pressing it runs
            // AtUserCommand with the row's MessageId, and the bindings resolve against each row's
            // item.
            Grid.SetRowSpan(avatar, 2);
            Grid.SetColumn(avatar, 3);
            avatar.SetBinding(LongPressedEffect.LongClickCommandProperty, new Binding("AtUserCommand"));
            avatar.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, new Binding("MessageId"));
            avatar.SetBinding(CachedImage.SourceProperty, new Binding("DisplayAvatar"));
            avatar.Style = (Style)FindResource("userImageStyle");
            avatar.Effects.Add(new LongPressedEffect());
            avatar.Transformations.Add(new CircleTransformation());
            grid.Children.Add(avatar);

            // The name line sits in row 0 of the content column and is aligned to its right edge,
            // above the bubble.
            var nameLayout = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 5),
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(nameLayout, 0);
            Grid.SetColumn(nameLayout, 1);

            var nameLabel = new Label
            {
                FontSize = 14,
                TextColor = Colors.TitleColor
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
            nameLayout.Children.Add(nameLabel);

            var speakerLabel = new Label();
            // The speaker label is shown only when the item's IsSpeaker is true.
            speakerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSpeaker"));
            speakerLabel.Style = (Style)FindResource("speakerLabelStyle");
            nameLayout.Children.Add(speakerLabel);

            grid.Children.Add(nameLayout);

            // End alignment keeps the bubble against the right side of the star column, next to
            // the avatar gap.
            var bubble = new StretchImageFrame
            {
                Padding = new Thickness(8),
                HasShadow = false,
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 100
            };
            Grid.SetRow(bubble, 1);
            Grid.SetColumn(bubble, 1);
            // A tap plays the voice clip and a long press runs speech-to-text. Both commands
            // receive the MessageId.
            bubble.SetBinding(LongPressedEffect.ClickCommandProperty, new Binding("PlayVoiceCommand"));
            bubble.SetBinding(LongPressedEffect.ClickCommandParameterProperty, new Binding("MessageId"));
            bubble.SetBinding(LongPressedEffect.LongClickCommandProperty, new Binding("SpeechToTextCommand"));
            bubble.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, new Binding("MessageId"));
            // The background image name is set as a fixed value, not bound, so every right-side
            // voice bubble uses it.
            bubble.SetValue(StretchImageFrame.BackgroundImageProperty, "chatbg_right");
            bubble.Effects.Add(new LongPressedEffect());

            var voiceGrid = new Grid
            {
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.End,
                RowSpacing = 0
            };
            voiceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            voiceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var lengthLabel = new Label
            {
                Margin = new Thickness(0, 0, 3, 0),
                FontSize = 12,
                TextColor = Colors.TitleColor,
                VerticalOptions = LayoutOptions.Center
            };
            lengthLabel.SetBinding(Label.TextProperty, new Binding("DisplayMediaTimeLength"));
            voiceGrid.Children.Add(lengthLabel);

            var voiceImage = new Image
            {
                HeightRequest = 24,
                Source = "voice_right"
            };
            Grid.SetColumn(voiceImage, 1);
            // The static icon and the animation share column 1 and are toggled by IsPlaying, with
            // the icon's binding negated, so only one of them is visible at a time.
            voiceImage.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsPlaying", converter: (IValueConverter)FindResource("negateBooleanConverter")));
            voiceGrid.Children.Add(voiceImage);

            var voiceAnimation = new VoiceLottieView
            {
                Margin = new Thickness(0, 5),
                HeightRequest = 14,
                Rotation = 180
            };
            Grid.SetColumn(voiceAnimation, 1);
            voiceAnimation.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPlaying"));
            voiceAnimation.SetBinding(VoiceLottieView.PlayingProperty, new Binding("IsPlaying"));
            // The animation is rotated 180 degrees and runs at double speed. Its playing state
            // follows IsPlaying.
            voiceAnimation.SetValue(AnimationView.SpeedProperty, 2f);
            voiceGrid.Children.Add(voiceAnimation);

            bubble.Content = voiceGrid;
            grid.Children.Add(bubble);

            root.Children.Add(grid);

            root.Children.Add(new ChatActionView
            {
                HorizontalOptions = LayoutOptions.End
            });

            // The object return type matches Func<object>, the loader shape that DataTemplate
            // accepts.
            cell.View = root;
            return cell;
        }
    }
}

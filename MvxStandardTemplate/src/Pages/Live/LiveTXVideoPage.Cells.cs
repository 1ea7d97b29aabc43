/*
 * Builds the row views for the live page's chat list. Each Load method is a DataTemplate factory,
 * so it runs once for each cell created and returns a new ViewCell. Ordinary and speaker messages
 * both go through CreateMessageCell and differ only in a prefix span and the name color.
 * Group-join notices get a plain rounded tag instead. Every binding path resolves against the chat
 * item that the list sets as the cell's BindingContext.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Live
{
    /// <summary>
    /// The named views InitializeComponent builds, and the chat cells over the camera picture:
    /// translucent bubbles with the sender's name (speakers marked) and a "joined" notice.
    /// </summary>
    public partial class LiveTXVideoPage
    {
        /// <summary>
        /// Both fields are assigned at the end of InitializeComponent and stay null until it has
        /// run.
        /// </summary>
        private TXLiveVideo liveVideoView;
        private ListView lstChat;

        private object LoadMessageCell() => CreateMessageCell(false);

        private object LoadSpeakerMessageCell() => CreateMessageCell(true);

        private object LoadAddedGroupCell()
        {
            var message = new Label { FontSize = 12, TextColor = Color.White, VerticalOptions = LayoutOptions.Center };
            message.SetBinding(Label.TextProperty, "Message");
            return new ViewCell
            {
                View = new Frame
                {
                    Margin = new Thickness(0, 4, 0, 0),
                    Padding = new Thickness(7, 0),
                    BackgroundColor = Colors.MainColor,
                    CornerRadius = 13,
                    HasShadow = false,
                    HeightRequest = 26,
                    HorizontalOptions = LayoutOptions.Start,
                    Content = message
                }
            };
        }

        private static ViewCell CreateMessageCell(bool speaker)
        {
            var text = new FormattedString();
            if (speaker)
                text.Spans.Add(new Span { Text = "演讲人  ", FontSize = 8, TextColor = Colors.MainColor });
            // Speakers get their name in the main color, matching the prefix span; everyone else
            // gets orange.
            var name = new Span { TextColor = speaker ? Colors.MainColor : Color.FromRgb(216, 142, 48) };
            name.SetBinding(Span.TextProperty, "DisplayName");
            text.Spans.Add(name);
            var message = new Span { TextColor = Color.White };
            // The leading two spaces separate the message from the name, so "Ann" and "hi" render
            // as "Ann  hi".
            message.SetBinding(Span.TextProperty, "Message", stringFormat: "  {0}");
            text.Spans.Add(message);

            // The Rgba alpha of 77 out of 255 gives black at about 30% opacity, so the camera
            // picture shows through the bubble.
            var frame = new Frame
            {
                Margin = new Thickness(0, 4, 0, 0),
                Padding = new Thickness(8, 7),
                BackgroundColor = Color.FromRgba(0, 0, 0, 77),
                CornerRadius = 10,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Start,
                Content = new Label { FontSize = 12, FormattedText = text }
            };
            // A long press runs the item's AtUserCommand with its MessageId as the parameter.
            frame.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
            frame.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
            frame.Effects.Add(new LongPressedEffect());
            return new ViewCell { View = frame };
        }
    }
}

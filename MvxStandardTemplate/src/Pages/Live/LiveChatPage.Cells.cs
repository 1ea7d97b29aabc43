/*
 * Builds the chat cells for the page's template selector. Each loader subclass turns one message
 * kind into a cell. Received and sent variants share CreateMessageGrid, which returns the
 * avatar-and-header grid and, through its out parameter, the column where the message body
 * belongs. Voice cells add a play bubble and an action row below it. Cards from someone else add a
 * card view instead. InitializeComponent must set each loader's root and parentValues before the
 * list asks for a cell, because every template load reads them.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Live
{
    /// <summary>
    /// The named views InitializeComponent builds, and the loaders of the chat cells it puts in the
    /// template selector. Each loader is given the page and its resources (parentValues) so its cell
    /// finds the page's styles and converters.
    /// </summary>
    public partial class LiveChatPage
    {
        private ExtendedEditorControl entryMsg;
        private ExtendedEditorControl entryMsgUser;
        private LiveEventInputView lIVSpeech;
        private Xamarin.Forms.ListView lstChat;
        private Xamarin.Forms.ListView lstyMyself;

        /// <summary>
        /// Base class for all loaders. LoadDataTemplate is called each time the list needs a new
        /// cell, so it must build fresh views on every call and not reuse them.
        /// </summary>
        private abstract class CellLoader
        {
            /// <summary>
            /// Holds the template, the resource dictionary and the page, in that order. The loaders
            /// here only pass it on to the nested template classes.
            /// </summary>
            internal object[] parentValues;
            internal LiveChatPage root;

            internal abstract object LoadDataTemplate();

            /// <summary>
            /// Looks in the page's own resources first and falls back to the application's
            /// resources. The application's dictionary indexer throws when the key is in neither
            /// place.
            /// </summary>
            internal object FindResource(string key) => root.Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
        }

        /// <summary>Text message from someone else (bubble on the left).</summary>
        private sealed class SpeakerMessageCellLoader : CellLoader
        {
            internal override object LoadDataTemplate() => root.CreateIncomingMessageCell();
        }

        /// <summary>Text message sent by the user (bubble on the right).</summary>
        private sealed class MessageCellLoader : CellLoader
        {
            internal override object LoadDataTemplate() => new SendMessageTemplate { parentValues = parentValues, root = root }.LoadDataTemplate();
        }

        private sealed class ImageCellLoader : CellLoader
        {
            /// <summary>
            /// CreateContent builds a new cell from the page's template on each call, so recycled
            /// rows never share views.
            /// </summary>
            internal override object LoadDataTemplate() => root.CreateImageMessageTemplate().CreateContent();
        }

        private sealed class SendImageCellLoader : CellLoader
        {
            internal override object LoadDataTemplate() => root.CreateSendImageMessageTemplate().CreateContent();
        }

        private sealed class SendAdaptiveCardTemplateLoader : CellLoader
        {
            internal override object LoadDataTemplate() => new SendAdaptiveCardTemplate { parentValues = parentValues, root = root }.LoadDataTemplate();
        }

        /// <summary>Card from someone else, beside the sender's avatar on the left.</summary>
        private sealed class AdaptiveCardTemplateLoader : CellLoader
        {
            internal override object LoadDataTemplate()
            {
                // For a received message, the body column comes back as 2.
                var grid = CreateMessageGrid(this, false, out var column);
                var card = new AdaptiveCardControl { BackgroundColor = new OnPlatform<Color> { iOS = Color.White } };
                Grid.SetRow(card, 1);
                Grid.SetColumn(card, column);
                // The card's content is bound to CardJson on the message item. Unlike voice cells,
                // no action row is added below.
                card.SetBinding(AdaptiveCardControl.CardProperty, "CardJson");
                grid.Children.Add(card);
                return new ViewCell { View = grid };
            }
        }

        /// <summary>Voice message from someone else: tap plays it, long press turns it into text.</summary>
        private sealed class AudioCellLoader : CellLoader
        {
            internal override object LoadDataTemplate() => CreateVoiceCell(this, false);
        }

        private sealed class SendAudioCellLoader : CellLoader
        {
            internal override object LoadDataTemplate() => CreateVoiceCell(this, true);
        }

        /// <summary>
        /// Avatar (long press mentions the sender), speaker badge and name over row 1, which holds
        /// the message; sent messages sit on the right.
        /// </summary>
        private static Grid CreateMessageGrid(CellLoader loader, bool send, out int column)
        {
            var grid = new Grid { Margin = new Thickness(0, 0, 0, 15), ColumnSpacing = 0, RowSpacing = 0 };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // A width of -1 stands for Star. Received messages get 40 (avatar), 10 (gap), Star
            // (body) and 50 (spare margin). Sent messages mirror this as 50, Star, 10, 40. The 50d
            // literal makes the whole array double.
            foreach (var width in send ? new[] { 50d, -1, 10, 40 } : new[] { 40d, 10, -1, 50 })
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width < 0 ? GridLength.Star : new GridLength(width) });
            // Always the Star column, so the header and the body stretch between the avatar and
            // the opposite margin.
            column = send ? 1 : 2;

            var avatar = new CachedImage { Style = (Style)loader.FindResource("userImageStyle") };
            // Spans both rows, so the avatar sits beside the header and the message.
            Grid.SetRowSpan(avatar, 2);
            Grid.SetColumn(avatar, send ? 3 : 0);
            // A long press sends the item's MessageId to AtUserCommand.
            avatar.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
            avatar.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
            avatar.SetBinding(CachedImage.SourceProperty, "DisplayAvatar");
            avatar.Effects.Add(new LongPressedEffect());
            avatar.Transformations.Add(new CircleTransformation());
            grid.Children.Add(avatar);

            var speaker = new Label { Style = (Style)loader.FindResource("speakerLabelStyle") };
            speaker.SetBinding(VisualElement.IsVisibleProperty, "IsSpeaker");
            var name = new Label { FontSize = 14, TextColor = Colors.TitleColor };
            name.SetBinding(Label.TextProperty, "DisplayName");
            var header = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 5),
                HorizontalOptions = send ? LayoutOptions.End : LayoutOptions.Start,
                Orientation = StackOrientation.Horizontal,
                Children = { send ? name : speaker, send ? speaker : name }
            };
            Grid.SetColumn(header, column);
            grid.Children.Add(header);
            return grid;
        }

        private static ViewCell CreateVoiceCell(CellLoader loader, bool send)
        {
            var grid = CreateMessageGrid(loader, send, out var column);

            // The fixed width of 100 keeps every voice bubble the same size, whatever the clip
            // length.
            var bubble = new StretchImageFrame
            {
                Padding = new Thickness(8),
                HasShadow = false,
                HorizontalOptions = send ? LayoutOptions.End : LayoutOptions.Start,
                WidthRequest = 100
            };
            Grid.SetRow(bubble, 1);
            Grid.SetColumn(bubble, column);
            // A tap and a long press each pass the same MessageId, to PlayVoiceCommand and
            // SpeechToTextCommand respectively.
            bubble.SetBinding(LongPressedEffect.ClickCommandProperty, "PlayVoiceCommand");
            bubble.SetBinding(LongPressedEffect.ClickCommandParameterProperty, "MessageId");
            bubble.SetBinding(LongPressedEffect.LongClickCommandProperty, "SpeechToTextCommand");
            bubble.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
            // The bubble background image is picked by side, so its tail points toward the avatar.
            bubble.SetValue(StretchImageFrame.BackgroundImageProperty, send ? "chatbg_right" : "chatbg_left");
            bubble.Effects.Add(new LongPressedEffect());

            var icon = new Image { HeightRequest = 24, Source = send ? "voice_right" : "voice" };
            // The static icon and the animation are bound to IsPlaying in opposite ways, so
            // exactly one of them shows at a time.
            icon.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPlaying", converter: (IValueConverter)loader.FindResource("negateBooleanConverter")));
            // Turning the animation 180 degrees mirrors it for sent messages.
            var animation = new VoiceLottieView { Margin = new Thickness(0, 5), HeightRequest = 14, Speed = 2, Rotation = send ? 180 : 0 };
            animation.SetBinding(VisualElement.IsVisibleProperty, "IsPlaying");
            animation.SetBinding(VoiceLottieView.PlayingProperty, "IsPlaying");
            var length = new Label { Margin = new Thickness(3, 0), FontSize = 12, TextColor = Colors.TitleColor, VerticalOptions = LayoutOptions.Center };
            length.SetBinding(Label.TextProperty, "DisplayMediaTimeLength");
            var voice = new StackLayout
            {
                HorizontalOptions = send ? LayoutOptions.End : LayoutOptions.Start,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            // For sent messages the order is reversed, which keeps the length label on the outer
            // side and the icon next to the bubble's tail.
            foreach (var view in send ? new View[] { length, icon, animation } : new View[] { icon, animation, length })
                voice.Children.Add(view);
            bubble.Content = voice;
            grid.Children.Add(bubble);

            // The action row is stacked under the message grid and aligned to the same side as the
            // bubble.
            var layout = new StackLayout { Spacing = 0, Children = { grid, new ChatActionView { HorizontalOptions = send ? LayoutOptions.End : LayoutOptions.Start } } };
            return new ViewCell { View = layout };
        }

        private sealed partial class SendMessageTemplate
        {
            /// <summary>
            /// Copied from the loader that creates this template, before LoadDataTemplate is called
            /// on it.
            /// </summary>
            internal object[] parentValues;
            internal LiveChatPage root;
        }

        private sealed partial class SendAdaptiveCardTemplate
        {
            internal object[] parentValues;
            internal LiveChatPage root;
        }
    }
}

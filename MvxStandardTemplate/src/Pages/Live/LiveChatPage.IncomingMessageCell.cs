/*
 * Builds, in code, the list cell for a chat message shown on the left side of the conversation,
 * with its avatar, sender header and message bubble. Every binding is resolved against each row's
 * binding context, so that object must expose the bound properties such as DisplayAvatar,
 * DisplayName, Message and MessageId. The avatar and bubble get long-press commands that both
 * receive MessageId. Styles come from GetStaticStyle, which checks the page's own resources before
 * the application's.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Lottie.Forms;
using Microsoft.AspNetCore.SignalR.Client;
using MvvmCross.Commands;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using Plugin.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveChatPage : BarContentPage
    {
        /// <summary>
        /// Returns a fresh cell on each call, so every row gets its own view tree.
        /// </summary>
        private ViewCell CreateIncomingMessageCell()
        {
            var cell = new ViewCell();

            var container = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0d
            };

            // Two auto-height rows hold the header and the bubble. The columns are a 40-unit
            // avatar, a 10-unit gap, a star content column and a 50-unit empty right margin.
            var grid = new Grid
            {
                Margin = new Thickness(0d, 0d, 0d, 15d),
                ColumnSpacing = 0d,
                RowSpacing = 0d
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40d) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10d) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50d) });

            var avatar = new CachedImage();
            // Spanning both rows keeps the avatar beside the name and the bubble together.
            Grid.SetRowSpan(avatar, 2);
            Grid.SetColumn(avatar, 0);
            // The LongPressedEffect added below reads these attached properties, so a long press
            // on the avatar runs AtUserCommand with the message's MessageId.
            avatar.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
            avatar.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
            avatar.SetBinding(CachedImage.SourceProperty, "DisplayAvatar");
            avatar.Style = GetStaticStyle("userImageStyle");
            avatar.Effects.Add(new LongPressedEffect());
            avatar.Transformations.Add(new CircleTransformation());
            grid.Children.Add(avatar);

            // The negative top and right margins pull the header 2 units up and 3 units right.
            var header = new StackLayout
            {
                Margin = new Thickness(0d, -2d, -3d, 5d),
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(header, 0);
            Grid.SetColumn(header, 2);

            var speakerLabel = new Label();
            // The speaker label shows only when IsSpeaker is true.
            speakerLabel.SetBinding(VisualElement.IsVisibleProperty, "IsSpeaker");
            speakerLabel.Style = GetStaticStyle("speakerLabelStyle");
            header.Children.Add(speakerLabel);

            var nameLabel = new Label
            {
                FontSize = 14d,
                TextColor = Colors.TitleColor
            };
            nameLabel.SetBinding(Label.TextProperty, "DisplayName");
            header.Children.Add(nameLabel);

            grid.Children.Add(header);

            // Start alignment lets the bubble be only as wide as its text, up to the width of the
            // star column.
            var bubble = new StretchImageFrame
            {
                Padding = new Thickness(8d),
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetRow(bubble, 1);
            Grid.SetColumn(bubble, 2);
            // A long press on the bubble runs ShowActionCommand, also with MessageId.
            bubble.SetBinding(LongPressedEffect.LongClickCommandProperty, "ShowActionCommand");
            bubble.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
            bubble.SetValue(StretchImageFrame.BackgroundImageProperty, "chatbg_left");
            bubble.Effects.Add(new LongPressedEffect());

            var messageLabel = new Label
            {
                FontSize = 14d,
                LineBreakMode = LineBreakMode.CharacterWrap,
                TextColor = Colors.TitleColor,
                IsEnabled = Device.RuntimePlatform == Device.Android
            };
            messageLabel.SetBinding(Label.TextProperty, "Message");
            bubble.Content = messageLabel;

            grid.Children.Add(bubble);

            container.Children.Add(grid);
            // The ChatActionView is stacked beneath the grid in the vertical container.
            container.Children.Add(new ChatActionView());

            cell.View = container;
            return cell;
        }

        /// <summary>
        /// Looks up the key in the page's resources first and then in
        /// Application.Current.Resources. The cast requires the stored value to be a Style.
        /// </summary>
        private Style GetStaticStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Style)value;
            }

            return (Style)Application.Current.Resources[key];
        }
    }
}

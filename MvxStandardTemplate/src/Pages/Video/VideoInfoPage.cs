/*
 * Builds two item templates for the video info page: one shows each item as a line of text, the
 * other shows a tappable speaker card. Each factory returns a DataTemplate whose lambda builds
 * fresh views for every displayed item. Those views bind to that item, and a tap on a card runs a
 * command found on the same item.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Video
{
    public partial class VideoInfoPage
    {
        private static DataTemplate CreateTextItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    FontSize = 13,
                    TextColor = Colors.SubTitleColor
                };
                // The path "." binds the item itself, not one of its properties, as the label
                // text.
                label.SetBinding(Label.TextProperty, ".");

                // The wrapper adds 10 units of bottom padding, which spaces consecutive text
                // entries apart.
                return new StackLayout
                {
                    Padding = new Thickness(0, 0, 0, 10),
                    Children = { label }
                };
            });
        }

        private static DataTemplate CreateSpeakerItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var tapGesture = new TapGestureRecognizer();
                // The command is resolved on the item, and the "." parameter hands that same item
                // to the command.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ToSpeakerDetailCommand");
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

                // The same placeholder covers loading and failure. TransformPlaceholders lets the
                // circle crop apply to it too, so the avatar stays round in every state.
                var avatar = new CachedImage
                {
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = ImageSource.FromFile("default_user"),
                    HeightRequest = 35,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    LoadingPlaceholder = ImageSource.FromFile("default_user"),
                    TransformPlaceholders = true,
                    WidthRequest = 35
                };
                avatar.SetBinding(CachedImage.SourceProperty, "SpeakerAvatarUrl");
                avatar.Transformations.Add(new CircleTransformation());

                var nameLabel = new Label
                {
                    Margin = new Thickness(0, 7, 0, 0),
                    FontSize = 12,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    TextColor = Colors.MineNameColor
                };
                nameLabel.SetBinding(Label.TextProperty, "SpeakerName");

                var titleLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                titleLabel.SetBinding(Label.TextProperty, "Title");

                var companyLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                companyLabel.SetBinding(Label.TextProperty, "Company");

                var layout = new StackLayout
                {
                    Padding = new Thickness(12.5, 0, 12.5, 15),
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    Children = { avatar, nameLabel, titleLabel, companyLabel }
                };
                // The gesture sits on the whole card, so a tap on the avatar or any label fires
                // the command.
                layout.GestureRecognizers.Add(tapGesture);

                return layout;
            });
        }
    }
}

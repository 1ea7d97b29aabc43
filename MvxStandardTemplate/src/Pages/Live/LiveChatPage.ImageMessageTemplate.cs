/*
 * Builds the list-cell template for image chat messages: a grid with a circular avatar down the
 * left, a header of speaker tag and display name, and a fixed-height picture under the header.
 * Every view is bound by property name to the row's item, so the binding context must expose those
 * names. A long press on the avatar runs the item's bound command, with its message id as the
 * parameter.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveChatPage : BarContentPage
    {
        /// <summary>
        /// The factory lambda runs for each cell the list creates, so every cell gets its own grid
        /// and views rather than sharing instances.
        /// </summary>
        private DataTemplate CreateImageMessageTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new Xamarin.Forms.ViewCell();

                var grid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 15),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // Row 1 is fixed at 180 to match the attachment image's HeightRequest and
                // DownsampleHeight below; changing one without the others crops or stretches the
                // image.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(180) });
                // Columns are avatar (40), gap (10), content (star) and a 50-wide right inset; on
                // a 360-wide cell the content column gets 360 - 100 = 260.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });

                var avatarImage = new CachedImage();
                // The avatar stays in the default column 0 and spans both rows, sitting beside the
                // header and the image.
                Grid.SetRowSpan(avatarImage, 2);
                avatarImage.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
                avatarImage.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
                avatarImage.SetBinding(CachedImage.SourceProperty, "DisplayAvatar");
                avatarImage.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "userImageStyle");
                // The effect reads the two attached command properties bound above, so those
                // bindings must be present for a long press to do anything.
                avatarImage.Effects.Add(new LongPressedEffect());
                avatarImage.Transformations.Add(new CircleTransformation());
                grid.Children.Add(avatarImage);

                // Negative top and right margins pull the header slightly up and into the right
                // inset column.
                var headerLayout = new StackLayout
                {
                    Margin = new Thickness(0, -2, -3, 5),
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetRow(headerLayout, 0);
                Grid.SetColumn(headerLayout, 2);

                var speakerLabel = new Label();
                speakerLabel.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsSpeaker");
                speakerLabel.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "speakerLabelStyle");
                headerLayout.Children.Add(speakerLabel);

                var nameLabel = new Label
                {
                    FontSize = 14,
                    TextColor = Colors.TitleColor
                };
                nameLabel.SetBinding(Label.TextProperty, "DisplayName");
                headerLayout.Children.Add(nameLabel);

                grid.Children.Add(headerLayout);

                var attachmentImage = new CachedImage
                {
                    Aspect = Aspect.AspectFill,
                    DownsampleHeight = 180,
                    DownsampleToViewSize = true,
                    DownsampleUseDipUnits = false,
                    HeightRequest = 180,
                    LoadingPlaceholder = "placeholder"
                };
                Grid.SetRow(attachmentImage, 1);
                Grid.SetColumn(attachmentImage, 2);
                attachmentImage.SetBinding(CachedImage.SourceProperty, "AttachmentImageUrlCDN");
                grid.Children.Add(attachmentImage);

                cell.View = grid;
                return cell;
            });
        }
    }
}

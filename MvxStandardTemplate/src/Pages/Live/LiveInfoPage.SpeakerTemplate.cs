/*
 * Builds the item template for a speaker list. Each item is a four-row grid holding a circular
 * avatar and three centered labels, bound to the item's SpeakerAvatarUrl, SpeakerName, Title and
 * Company. Tapping anywhere on the grid runs the item's ToSpeakerDetailCommand with the item
 * itself as the parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.CustomViews;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveInfoPage : BarContentPage
    {
        private static DataTemplate CreateSpeakerTemplate()
        {
            // The lambda runs once for each item the list creates, so every item gets its own
            // grid, gesture and views.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Padding = new Thickness(12.5, 0, 12.5, 15),
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                // Row 0 is fixed at 35 to fit the 35x35 avatar, and the Auto rows take the height
                // of their label text.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var tap = new TapGestureRecognizer();
                // This path is resolved against the item's binding context, so the item itself
                // must expose the command.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, "ToSpeakerDetailCommand");
                // The "." path passes the whole bound item to the command, not one of its
                // properties.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                grid.GestureRecognizers.Add(tap);

                // Both placeholders are circle-cropped too, because TransformPlaceholders is set,
                // and downsampling decodes the image near its 35-unit display size.
                var avatar = new CachedImage
                {
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = "default_user",
                    HeightRequest = 35,
                    LoadingPlaceholder = "default_user",
                    TransformPlaceholders = true,
                    WidthRequest = 35
                };
                avatar.SetBinding(CachedImage.SourceProperty, "SpeakerAvatarUrl");
                avatar.Transformations.Add(new CircleTransformation());
                // With no Grid.SetRow call, the avatar stays in the default row 0.
                grid.Children.Add(avatar);

                var nameLabel = new Label
                {
                    FontSize = 12,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                Grid.SetRow(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, "SpeakerName");
                grid.Children.Add(nameLabel);

                var titleLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                Grid.SetRow(titleLabel, 2);
                titleLabel.SetBinding(Label.TextProperty, "Title");
                grid.Children.Add(titleLabel);

                var companyLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                Grid.SetRow(companyLabel, 3);
                companyLabel.SetBinding(Label.TextProperty, "Company");
                grid.Children.Add(companyLabel);

                // The finished grid becomes the item's view.
                return grid;
            });
        }
    }
}

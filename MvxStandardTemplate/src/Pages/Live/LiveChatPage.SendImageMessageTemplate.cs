/*
 * Builds in code, not XAML, the list cell for a chat image message: a grid with a round avatar in
 * the right column across both rows, a name header on top and a 180-high attachment image below.
 * Every view binds to the row's binding context, and styles are looked up by key, first in the
 * page's resources and then in the application's.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveChatPage : BarContentPage
    {
        private DataTemplate CreateSendImageMessageTemplate()
        {
            // The factory runs for each cell the list creates, so every cell gets its own grid,
            // views and bindings.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 15),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // This height matches the attachment's HeightRequest and DownsampleHeight of 180.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(180) });
                // Columns are a 50-wide left gap, the star-sized content, a 10-wide spacer and the
                // 40-wide avatar column.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

                var avatar = new CachedImage();
                Grid.SetRowSpan(avatar, 2);
                Grid.SetColumn(avatar, 3);
                // With the effect added below, a long press on the avatar runs AtUserCommand with
                // the row's MessageId.
                avatar.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
                avatar.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
                avatar.SetBinding(CachedImage.SourceProperty, "DisplayAvatar");
                avatar.Style = FindStyle("userImageStyle");
                avatar.Effects.Add(new LongPressedEffect());
                avatar.Transformations.Add(new CircleTransformation());
                grid.Children.Add(avatar);

                // Right-aligned above the attachment; the negative margins pull it slightly up and
                // to the right.
                var header = new StackLayout
                {
                    Margin = new Thickness(0, -2, -3, 5),
                    HorizontalOptions = LayoutOptions.End,
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetRow(header, 0);
                Grid.SetColumn(header, 1);

                var nameLabel = new Label
                {
                    FontSize = 14,
                    TextColor = Colors.TitleColor
                };
                nameLabel.SetBinding(Label.TextProperty, "DisplayName");
                header.Children.Add(nameLabel);

                var speakerLabel = new Label();
                // The speaker label shows only while IsSpeaker is true.
                speakerLabel.SetBinding(VisualElement.IsVisibleProperty, "IsSpeaker");
                speakerLabel.Style = FindStyle("speakerLabelStyle");
                header.Children.Add(speakerLabel);

                grid.Children.Add(header);

                // With DownsampleUseDipUnits false, downsampling sizes are taken in pixels rather
                // than device-independent units.
                var attachment = new CachedImage
                {
                    Aspect = Aspect.AspectFill,
                    DownsampleHeight = 180,
                    DownsampleToViewSize = true,
                    DownsampleUseDipUnits = false,
                    HeightRequest = 180,
                    LoadingPlaceholder = "placeholder"
                };
                Grid.SetRow(attachment, 1);
                Grid.SetColumn(attachment, 1);
                attachment.SetBinding(CachedImage.SourceProperty, "AttachmentImageUrlCDN");
                grid.Children.Add(attachment);

                return new ViewCell { View = grid };
            });
        }

        private Style FindStyle(string key)
        {
            // A key found on the page ends the search; if its value is not a Style, the result is
            // null and application resources are not checked.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as Style;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue as Style;
            // When neither resource dictionary holds the key, a null Style leaves the view with
            // its default look.
            return null;
        }
    }
}

/*
 * Builds in code the visual tree for one video card: a white three-row grid holding a title, a
 * cached thumbnail with a centred play icon and a length badge laid over it, and a footer with a
 * type badge and a hidden date label. Every control binds by property name to the binding context
 * the returned grid later receives, so nothing shows until a context exposing TitleText,
 * ImageUrlCDN, Length, DisplayType and DateText is set. The date label's converter is fetched by
 * key through FindResource, which checks the elements in parentValues before the application
 * resources.
 */
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Tag
{
    public partial class RecommendPage : MvxStandardTemplate.CustomViews.BarContentPage
    {
        private sealed partial class VideoCardTemplate
        {
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    Padding = new Thickness(10, 8, 10, 10),
                    BackgroundColor = Color.White,
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The middle row is fixed at 200 to match the thumbnail's HeightRequest, because
                // the play icon and length badge share this row and depend on it to sit over the
                // image.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(200) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var titleLabel = new Label
                {
                    Padding = new Thickness(0, 0, 0, 10),
                    FontSize = 15,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    MaxLines = 2,
                    TextColor = Colors.TitleColor,
                    VerticalTextAlignment = TextAlignment.Center
                };
                titleLabel.SetBinding(Label.TextProperty, "TitleText");
                // No row is set on the title, so it stays in the default row 0.
                grid.Children.Add(titleLabel);

                // CacheType.All keeps images in both memory and disk caches, and
                // DownsampleToViewSize decodes them at the view's size rather than the full source
                // size; both placeholders are resolved by image name.
                var thumbnail = new CachedImage
                {
                    Margin = new Thickness(0, 0, 0, 5),
                    Aspect = Aspect.AspectFill,
                    CacheType = CacheType.All,
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = "placeholder",
                    HeightRequest = 200,
                    LoadingPlaceholder = "placeholder"
                };
                Grid.SetRow(thumbnail, 1);
                thumbnail.SetBinding(CachedImage.SourceProperty, "ImageUrlCDN");
                grid.Children.Add(thumbnail);

                var playIcon = new Image
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Source = "play",
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(playIcon, 1);
                // Children added later draw above earlier ones in the same cell, so this icon and
                // the next badge must be added after the thumbnail to appear over it.
                grid.Children.Add(playIcon);

                var lengthButton = new Button
                {
                    Margin = new Thickness(0, 0, 5, 10),
                    BackgroundColor = new Color(0, 0, 0, 0.3764705955982208),
                    CornerRadius = 10,
                    HeightRequest = 20,
                    HorizontalOptions = LayoutOptions.End,
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.End,
                    WidthRequest = 72
                };
                Grid.SetRow(lengthButton, 1);
                lengthButton.SetBinding(Button.TextProperty, "Length");
                grid.Children.Add(lengthButton);

                var footer = new StackLayout
                {
                    Padding = new Thickness(0, 10, 0, 0),
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0
                };
                Grid.SetRow(footer, 2);

                var typeButton = new Button
                {
                    Margin = new Thickness(0, 0, 5, 0),
                    Padding = new Thickness(0),
                    BackgroundColor = Colors.MainColor,
                    CornerRadius = 8,
                    FontSize = 8,
                    HeightRequest = 15,
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 30
                };
                typeButton.SetBinding(Button.TextProperty, "DisplayType");
                footer.Children.Add(typeButton);

                var dateLabel = new Label
                {
                    FontSize = 12,
                    IsVisible = false,
                    TextColor = Colors.QuestionDesColor,
                    VerticalOptions = LayoutOptions.Center
                };
                // If the key is not found or the resource is not an IValueConverter, the as cast
                // gives null and the binding runs without a converter.
                dateLabel.SetBinding(Label.TextProperty, new Binding("DateText", converter: FindResource("timeConverter") as IValueConverter));
                footer.Children.Add(dateLabel);

                grid.Children.Add(footer);
                return grid;
            }

            /// <summary>
            /// Returns the first resource matching the key, checking each entry of parentValues in
            /// order and then the current application's resources; entries that are not
            /// VisualElements are skipped, and null is returned when nothing matches or there is no
            /// current application.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    // Earlier entries win, so a key defined closer in the list shadows the same
                    // key further on or at application level.
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                return null;
            }
        }
    }
}

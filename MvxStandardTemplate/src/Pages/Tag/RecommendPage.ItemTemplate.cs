/*
 * Builds the row template for this page's recommendation list in code. Each row stacks a title of
 * up to two lines, a cached image 200 units high and a horizontal strip holding a type badge and a
 * date label. Every view is bound by property name to the row's binding context. The date text
 * passes through a converter looked up first in the page's resources, then in the application's.
 */
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Tag
{
    public partial class RecommendPage : BarContentPage
    {
        public RecommendPage()
        {
            // CreateItemTemplate reads Resources through FindConverter, so the XAML-defined
            // resources exist only after this call.
            InitializeComponent();
        }

        private DataTemplate CreateItemTemplate()
        {
            // The factory runs once for each row it builds, so every row gets its own view tree
            // and repeats the converter lookup.
            return new DataTemplate(() =>
            {
                var root = new StackLayout
                {
                    Padding = new Thickness(10, 8, 10, 10),
                    BackgroundColor = Color.White,
                    Spacing = 0
                };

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
                root.Children.Add(titleLabel);

                // The same placeholder file covers both the loading state and a failed load.
                // Downsampling decodes the image near its 200-unit display height rather than at
                // full size.
                var image = new CachedImage
                {
                    Aspect = Aspect.AspectFill,
                    CacheType = CacheType.All,
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = ImageSource.FromFile("placeholder"),
                    HeightRequest = 200,
                    LoadingPlaceholder = ImageSource.FromFile("placeholder")
                };
                image.SetBinding(CachedImage.SourceProperty, "ImageUrlCDN");
                root.Children.Add(image);

                var infoLayout = new StackLayout
                {
                    Padding = new Thickness(0, 10, 0, 0),
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0
                };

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
                infoLayout.Children.Add(typeButton);

                var dateLabel = new Label
                {
                    FontSize = 12,
                    IsVisible = false,
                    TextColor = Colors.QuestionDesColor,
                    VerticalOptions = LayoutOptions.Center
                };
                // When no resource has the key "timeConverter", the converter is null and DateText
                // is shown unconverted.
                dateLabel.SetBinding(Label.TextProperty, new Binding("DateText", converter: FindConverter("timeConverter")));
                infoLayout.Children.Add(dateLabel);

                root.Children.Add(infoLayout);
                return root;
            });
        }

        /// <summary>
        /// Page resources are searched first, so a page entry hides an application entry with the
        /// same key.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            if (Resources.TryGetValue(key, out var value))
            {
                // If the entry exists but is not a converter, this returns null without checking
                // the application's resources.
                return value as IValueConverter;
            }

            // Application.Current can be null, so it is checked before its resources are read.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value as IValueConverter;
            }

            return null;
        }
    }
}

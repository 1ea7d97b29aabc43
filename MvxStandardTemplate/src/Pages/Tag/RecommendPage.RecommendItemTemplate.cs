/*
 * Sets up the recommendation page's header and builds, in code, the item template for its list of
 * recommendations. The template is a white vertical card with a title, a cached cover image and a
 * row holding a type badge and a date. The date text goes through a converter looked up by key in
 * page resources, then in application resources.
 */
using MvxStandardTemplate.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.IoC;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.States;
using MvxStandardTemplate.Pages.Article;
using FFImageLoading.Forms;
using FFImageLoading.Cache;

namespace MvxStandardTemplate.Pages.Tag
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecommendPage : BarContentPage
    {
        public RecommendPage()
        {
            // InitializeComponent must run first, because TopGap is a XAML-named element that is
            // only assigned during it.
            InitializeComponent();
            BarBackgroundColor = Colors.MainColor;
            TopGap.HeightRequest = StatusBarHeight;
        }

        /// <summary>
        /// In Xamarin.Forms, returning true tells the platform the back press was handled, so the
        /// value from Do decides whether the default back navigation also runs.
        /// </summary>
        protected override bool OnBackButtonPressed() => Do(GOBack);

        private DataTemplate CreateRecommendItemTemplate()
        {
            // The factory runs once for each item view the list creates, so every card gets its
            // own controls; bindings resolve against that item's BindingContext.
            return new DataTemplate(() =>
            {
                var itemLayout = new StackLayout
                {
                    Padding = new Thickness(10),
                    BackgroundColor = Color.White,
                    Orientation = StackOrientation.Vertical,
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
                // Bindings name item properties as strings, so renaming TitleText, ImageUrlCDN,
                // DisplayType or DateText on the item type silently leaves these controls empty.
                titleLabel.SetBinding(Label.TextProperty, "TitleText");
                itemLayout.Children.Add(titleLabel);

                var coverImage = new CachedImage
                {
                    Margin = new Thickness(0, 0, 0, 5),
                    Aspect = Aspect.AspectFill,
                    CacheType = CacheType.All,
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = ImageSource.FromFile("placeholder"),
                    HeightRequest = 200,
                    LoadingPlaceholder = ImageSource.FromFile("placeholder")
                };
                Grid.SetRow(coverImage, 1);
                coverImage.SetBinding(CachedImage.SourceProperty, "ImageUrlCDN");
                itemLayout.Children.Add(coverImage);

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
                // The converter lookup runs each time the factory builds a card; if it returns
                // null, the binding passes DateText through unconverted.
                dateLabel.SetBinding(Label.TextProperty, new Binding("DateText", converter: FindTimeConverter()));
                infoLayout.Children.Add(dateLabel);

                itemLayout.Children.Add(infoLayout);
                return itemLayout;
            });
        }

        private IValueConverter FindTimeConverter()
        {
            // Page resources are checked before application resources, so a page-level
            // "timeConverter" shadows an app-wide one; a resource under that key that is not an
            // IValueConverter yields null through the as cast.
            if (Resources != null && Resources.TryGetValue("timeConverter", out var converter))
                return converter as IValueConverter;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue("timeConverter", out converter))
                return converter as IValueConverter;
            return null;
        }
    }
}

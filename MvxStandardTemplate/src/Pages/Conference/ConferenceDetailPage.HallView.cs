/*
 * Builds a tappable hall tile that stacks a poster, a translucent dark overlay and a centered
 * white hall name, bound to the tile's PosterUrl and HallName. Tapping runs the command from the
 * enclosing view model and passes it the tile's own item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Pages.Conference
{
    public partial class ConferenceDetailPage : BarContentPage
    {
        private View CreateHallView()
        {
            // No rows or columns are defined, so every child lands in the one cell and they layer
            // in the order they are added.
            var grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var tapGesture = new TapGestureRecognizer();
            // The tile's own context is the item, so the command is found on the nearest ancestor
            // context of type ConferenceDetailViewModel.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("ToHallDetailsCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ConferenceDetailViewModel))));
            // The "." path passes the whole item as the parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            var poster = new AutoHeightImage
            {
                Aspect = Aspect.AspectFill,
                ErrorPlaceholder = ImageSource.FromFile("placeholder"),
                LoadingPlaceholder = ImageSource.FromFile("placeholder")
            };
            poster.SetBinding(CachedImage.SourceProperty, new Binding("PosterUrl"));
            grid.Children.Add(poster);

            // Added after the poster so it darkens the image under the white text.
            var overlay = new BoxView
            {
                BackgroundColor = Colors.TranslucentBlackColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            grid.Children.Add(overlay);

            var hallName = new Label
            {
                FontSize = 13,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            };
            hallName.SetBinding(Label.TextProperty, new Binding("HallName"));
            grid.Children.Add(hallName);

            return grid;
        }
    }
}

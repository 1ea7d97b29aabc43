/*
 * Builds a list row in code as a two-column grid. The star column holds the title and date, and
 * the auto column holds a fixed-width poster. Each part is bound by name to the row item's
 * TitleText, DateText and ImageUrl.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// List row for a saved video: title and date on the left, poster on the right.
    /// </summary>
    public class NormalVideoCell : ViewCell
    {
        public NormalVideoCell()
        {
            var title = new Label
            {
                FontSize = 14,
                LineBreakMode = LineBreakMode.TailTruncation,
                MaxLines = 2,
                TextColor = Colors.TitleColor
            };
            title.SetBinding(Label.TextProperty, "TitleText");

            var date = new Label { FontSize = 11, TextColor = Colors.SubTitleColor, VerticalOptions = LayoutOptions.EndAndExpand };
            // DateText is shown through DateTimeToStringConverter rather than through its own
            // ToString.
            date.SetBinding(Label.TextProperty, new Binding("DateText", converter: new Converters.DateTimeToStringConverter()));

            // The same placeholder image covers both loading and failure. AspectFill crops the
            // picture to fill the 117-wide column.
            var poster = new CachedImage
            {
                Aspect = Aspect.AspectFill,
                DownsampleToViewSize = true,
                ErrorPlaceholder = "placeholder",
                LoadingPlaceholder = "placeholder",
                WidthRequest = 117
            };
            poster.SetBinding(CachedImage.SourceProperty, "ImageUrl");
            // Column 1 is the Auto column; the text stack stays in column 0 by default.
            Grid.SetColumn(poster, 1);

            var grid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 5),
                Padding = new Thickness(10, 7, 9, 2),
                BackgroundColor = Color.White,
                ColumnSpacing = 0,
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } }
            };
            grid.Children.Add(new StackLayout { Padding = new Thickness(10, 5, 0, 5), Children = { title, date } });
            grid.Children.Add(poster);
            View = grid;
        }
    }
}

/*
 * Builds in code the item views used by the page's lists and banner. Live items show a cached
 * image, a coloured state badge and a title. File items are a single tappable row. Each tap
 * recognizer binds to a command on the nearest ancestor whose binding context is MainListViewModel
 * and passes the item itself, so item cells reach the page's view model. The converters are read
 * from the page's Resources when a template is built, so they must already be defined by then.
 */
using FFImageLoading.Forms;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages
{
    /// <summary>
    /// The item templates InitializeComponent hands to the banner and the section lists. A tap on
    /// a live or a file runs the page view model's command with that item.
    /// </summary>
    public partial class MainListPage
    {
        private object LoadSlideTemplate() => CreateSlideView();

        /// <summary>
        /// The template receives the page itself as the only entry of parentValues, which is
        /// assigned before LoadDataTemplate runs.
        /// </summary>
        private object LoadConferenceTemplate() => new ConferenceItemTemplate { parentValues = new object[] { this } }.LoadDataTemplate();

        private object LoadLiveTemplate()
        {
            // Both placeholders use the local image named placeholder. Downsampling decodes the
            // picture at the 100-unit view height rather than at full size.
            var image = new CachedImage
            {
                Aspect = Aspect.AspectFill,
                DownsampleToViewSize = true,
                ErrorPlaceholder = "placeholder",
                HeightRequest = 100,
                LoadingPlaceholder = "placeholder"
            };
            image.SetBinding(CachedImage.SourceProperty, "LiveImage");

            var state = new Label { FontSize = 8, VerticalTextAlignment = TextAlignment.Center };
            state.SetBinding(Label.TextProperty, "LivePeriod");
            // The Resources indexer throws if liveTextColorConverter is missing, so this template
            // cannot be built without it.
            state.SetBinding(Label.TextColorProperty, new Binding("LiveState", converter: (IValueConverter)Resources["liveTextColorConverter"]));
            var badge = new ContentView { Padding = new Thickness(8, 3), HorizontalOptions = LayoutOptions.Start, Content = state };
            badge.SetValue(MvxStandardTemplate.Effects.Border.OnProperty, true);
            badge.SetValue(MvxStandardTemplate.Effects.Border.RadiusProperty, 8d);
            badge.SetBinding(BackgroundColorProperty, new Binding("LiveState", converter: (IValueConverter)Resources["liveColorConverter"]));
            // The badge shows only while IsLive is true; the image and title always show.
            badge.SetBinding(IsVisibleProperty, "IsLive");

            var title = new Label { FontSize = 13, LineBreakMode = LineBreakMode.TailTruncation, MaxLines = 2, TextColor = Colors.TitleColor };
            title.SetBinding(Label.TextProperty, "LiveTitle");

            var layout = new StackLayout { Spacing = 5, Children = { image, badge, title } };
            // The tap covers the whole stack, not just the image.
            layout.GestureRecognizers.Add(ItemTap("ToLiveDetailCommand"));
            return layout;
        }

        private object LoadDocumentTemplate()
        {
            var name = new Label { FontSize = 12, MaxLines = 1, TextColor = Colors.TitleColor, VerticalOptions = LayoutOptions.Center };
            name.SetBinding(Label.TextProperty, "FileName");
            var layout = new StackLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = 57,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                Children =
                {
                    new Image { Margin = new Thickness(24, 0, 18, 0), Source = "file", VerticalOptions = LayoutOptions.Center, WidthRequest = 23 },
                    name,
                    new Image { Margin = new Thickness(24, 0), HorizontalOptions = LayoutOptions.EndAndExpand, Source = "arrow_more", VerticalOptions = LayoutOptions.Center }
                }
            };
            layout.GestureRecognizers.Add(ItemTap("OpenFileCommand"));
            return layout;
        }

        /// <summary>
        /// If MainListViewModel has no command with the given name, the recognizer gets no command
        /// and taps do nothing.
        /// </summary>
        private static TapGestureRecognizer ItemTap(string command)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(command,
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MainListViewModel))));
            // The path "." passes the cell's own binding context, which is the tapped item.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            return tap;
        }

        private sealed partial class ConferenceItemTemplate
        {
            internal object[] parentValues;
        }
    }
}

/*
 * Builds the page from its XAML and a slide view whose image source and tap command bind by
 * property name to a MainSlide-style binding context.
 */
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using MvxStandardTemplate.Core;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    public partial class MainListPage : BarContentPage
    {
        private void __InitComponentRuntime() {
            // Loads this page's XAML markup at run time.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::MvxStandardTemplate.Pages.MainListPage));
        }

        private static View CreateSlideView()
        {
            var image = new CachedImage
            {
                Aspect = Aspect.Fill,
                CacheType = CacheType.All,
                DownsampleToViewSize = true,
                ErrorPlaceholder = ImageSource.FromFile("placeholder"),
                HeightRequest = 190d,
                LoadingPlaceholder = ImageSource.FromFile("placeholder")
            };
            // The image takes its source from the view's inherited binding context.
            image.SetBinding(CachedImage.SourceProperty, nameof(MainSlide.ImageName));

            var tap = new TapGestureRecognizer();
            // The tap command binds to the same context, so tapping the image runs that slide's
            // StartCommand.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(MainSlide.StartCommand));
            image.GestureRecognizers.Add(tap);

            // Each call returns a new, separate view tree.
            return new ContentView { Content = image };
        }
    }
}

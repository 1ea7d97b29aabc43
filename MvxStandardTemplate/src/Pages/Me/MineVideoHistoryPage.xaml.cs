/*
 * Builds this BarContentPage from its XAML and, on Android only, calls the shared device service's
 * NotFullScreen each time the page appears.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MineVideoHistoryPage : BarContentPage
    {
        public MineVideoHistoryPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance rather than once in the constructor, so coming back to
            // this page from another applies it again.
            if (Device.RuntimePlatform == "Android")
            {
                AppConstants.DeviceService.NotFullScreen();
            }
        }
    }
}

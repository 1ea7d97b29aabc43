/*
 * Loads the page's compiled XAML, then sizes the logo's height from the device screen width
 * resolved through the IoC container.
 */
using MvvmCross;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Services;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneCodeLoginPage : BarContentPage
    {
        public PhoneCodeLoginPage()
        {
            InitializeComponent();
            var screenWidth = Mvx.IoCProvider.Resolve<IDeviceService>().Size.Width;

            // Height scales with screen width at 532:750, e.g. width 375 gives 375 * 532 / 750 =
            // 266.
            logo.HeightRequest = screenWidth * 532 / 750;
        }
    }
}

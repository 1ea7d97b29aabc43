/*
 * Sizes the detail page's header image by platform and chooses iOS status-bar visibility at
 * construction, sizes the Lottie view square from the app template, and clears FullScreen when the
 * page disappears.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityDetailPage : BarContentPage
    {
        public ActivityDetailPage()
        {
            InitializeComponent();

            if (Device.RuntimePlatform == "iOS")
            {
                HideStatusBar = true;
                // Sets a 16:9 height from screen width; a 320-wide screen gives 180.
                image.HeightRequest = AppConstants.DeviceService.Size.Width * 9 / 16;
                // When IsPhoneX is true, this undoes the hiding set just above.
                if (AppConstants.DeviceService.IsPhoneX)
                {
                    HideStatusBar = false;
                }
            }
            else
            {
                image.HeightRequest = 200;
            }

            lottieView.HeightRequest = AppConstants.AppTemplate.LottieViewSize;
            lottieView.WidthRequest = AppConstants.AppTemplate.LottieViewSize;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            FullScreen = false;
        }
    }
}

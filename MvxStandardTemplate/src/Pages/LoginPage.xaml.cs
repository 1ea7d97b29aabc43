/*
 * Builds the login screen by swapping in one of three login views according to the edition code
 * when the page is constructed. On Android it also sets the status bar colour whenever the page
 * appears.
 */
using MvxStandardTemplate.CustomViews;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : CustomViews.BarContentPage
    {
        public LoginPage()
        {
            InitializeComponent();

            // Calletra and Jallara share one view and a dark status bar; every other edition keeps
            // the XAML light setting.
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Calletra || AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Jallara)
            {
                LightStatusBar = false;
                Content = new CalletraLoginView();
            }
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
            {
                // Melmedex gets its own view but leaves LightStatusBar unchanged.
                Content = new MelmedexLoginView();
            }
            else
            {
                Content = new TelvalinLoginView();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Because this runs in OnAppearing, the colour is reapplied every time the page comes
            // back into view. Other platforms skip this call.
            if (Device.RuntimePlatform == Device.Android)
                AppConstants.DeviceService.SetStatusbarColor("#141414");
        }
    }
}

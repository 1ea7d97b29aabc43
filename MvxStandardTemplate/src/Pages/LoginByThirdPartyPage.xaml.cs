/*
 * Builds the third-party login screen by picking a login view from the app edition code when the
 * page is constructed, and turns the light status bar off for some editions. The Velmenix edition
 * also swallows the back button.
 */
using MvxStandardTemplate.CustomViews.Login;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginByThirdPartyPage : CustomViews.BarContentPage
    {
        public LoginByThirdPartyPage()
        {
            InitializeComponent();

            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
            {
                LightStatusBar = false;
                // Assigning Content after InitializeComponent replaces whatever content the XAML
                // declared.
                Content = new VelmeNixThirdLoginView();
            }
            else
            {
                Content = new TelvalinThirdLoginView();

                // Calletra and Telvalin also lose the light status bar, while other non-Velmenix
                // editions keep it as it stood after InitializeComponent.
                if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Calletra || AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Telvalin)
                    LightStatusBar = false;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the press, so Velmenix users cannot back out of this screen.
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                return true;
            else
                return base.OnBackButtonPressed();
        }
    }
}

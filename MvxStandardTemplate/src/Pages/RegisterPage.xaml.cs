/*
 * Builds the registration screen by picking, from the configured app code, which view fills the
 * page and how its status bar is set.
 */
using AppConstants = MvxStandardTemplate.AppConstants;
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage:BarContentPage
    {
        public RegisterPage()
        {
            // Runs first so that the Content assigned below replaces any content loaded from XAML.
            InitializeComponent();
            // Calletra and Jallara share one view and turn LightStatusBar off.
            if(AppConstants.AppTemplate.AppCode==AppConstants.AppCodeType.Calletra || AppConstants.AppTemplate.AppCode==AppConstants.AppCodeType.Jallara)
            {
                LightStatusBar = false;
                Content = new RegisterWhiteLabelPage();
            }
            else if(AppConstants.AppTemplate.AppCode==AppConstants.AppCodeType.Melmedex)
            {
                LightStatusBar = true;
                Content = new MelmedexRegisterView();
            }
            else
            {
                // Any other app code falls back to ConfrimEmailPage, and this is the only branch
                // that also sets StatusColor.
                LightStatusBar = true;
                StatusColor="#141414";
                Content=new ConfrimEmailPage();
            }
            
        }
    }
}

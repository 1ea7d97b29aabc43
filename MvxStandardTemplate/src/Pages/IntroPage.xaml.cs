/*
 * Sets up the intro page. For three app codes, including the enum default, it turns the light
 * status bar off. When the page appears and is not the stack root, every earlier navigation page
 * is cleared away.
 */
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroPage : CustomViews.BarContentPage {
        public IntroPage() {
            InitializeComponent();

            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix || AppConstants.AppTemplate.AppCode == default(AppConstants.AppCodeType) || AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex) {
                LightStatusBar = false;
            }
        }
        protected override void OnAppearing() {
            base.OnAppearing();
            // Count is captured first because RemovePage shrinks the stack during the loop.
            if (Navigation.NavigationStack.Count > 1) {
                int count = Navigation.NavigationStack.Count;
                if (Navigation.NavigationStack[0] != this) {
                    for (int i = 0; i < count - 1; i++) {
                        // Always removes index 0, count minus one times. For a stack of three, two
                        // removals leave only the last page.
                        Navigation.RemovePage(Navigation.NavigationStack[0]);
                    }
                }
            }
        }
    }
}

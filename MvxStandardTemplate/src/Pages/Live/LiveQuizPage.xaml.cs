/*
 * Code-behind for a XAML page compiled at build time, deriving from BarContentPage and only
 * loading its markup.
 */
namespace MvxStandardTemplate.Pages.Live {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class LiveQuizPage : global::MvxStandardTemplate.CustomViews.BarContentPage {
        public LiveQuizPage() {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // none of them.
            this.InitializeComponent();
        }
    }
}

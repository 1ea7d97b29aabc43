/*
 * Code-behind for a Xamarin Forms page whose XAML is compiled at build time.
 */
namespace MvxStandardTemplate.Pages {
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AzureSchoolListPage : global::MvxStandardTemplate.CustomViews.BarContentPage {

        public AzureSchoolListPage() {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

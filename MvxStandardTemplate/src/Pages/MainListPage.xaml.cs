/*
 * Code-behind for a BarContentPage subclass whose XAML is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainListPage : CustomViews.BarContentPage
    {
        public MainListPage()
        {
            // Builds the XAML-defined controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

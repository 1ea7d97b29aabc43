/*
 * Code-behind for a XAML-compiled page derived from BarContentPage, whose constructor loads its
 * markup.
 */
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityListPage : MvxStandardTemplate.CustomViews.BarContentPage
    {
        public ActivityListPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a XAML page, compiled at build time, built on the custom bar content page base.
 */
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MinePage : MvxStandardTemplate.CustomViews.BarContentPage
    {
        public MinePage()
        {
            // Loads the compiled XAML; the page's named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

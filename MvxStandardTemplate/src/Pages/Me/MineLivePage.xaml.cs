/*
 * Code-behind for a page based on BarContentPage, whose XAML is compiled at build time.
 */
using MvxStandardTemplate.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MineLivePage : MvxStandardTemplate.CustomViews.BarContentPage
    {
        public MineLivePage()
        {
            // Builds the page from its XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

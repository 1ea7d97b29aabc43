/*
 * Code-behind for a XAML page built on BarContentPage, with its markup compiled at build time.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveListPage : BarContentPage
    {
        public LiveListPage()
        {
            // Creates the XAML-declared elements, so it must run before the constructor uses any
            // of them.
            InitializeComponent();
        }
    }
}

/*
 * Constructs a list page whose layout comes from XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainListPage : BarContentPage
    {
        public MainListPage()
        {
            // Generated from the page's XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}

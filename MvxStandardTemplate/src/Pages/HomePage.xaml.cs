/*
 * Code-behind for a home page that derives from BarContentPage and has its XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Extensions;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : CustomViews.BarContentPage
    {
        public HomePage()
        {
            // Builds the page from its XAML; named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}

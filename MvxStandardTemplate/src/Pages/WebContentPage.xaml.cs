/*
 * Code-behind for a XAML page based on BarContentPage; its constructor loads the page's compiled
 * XAML layout.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebContentPage : BarContentPage
    {
        public WebContentPage()
        {
            // Named elements from the XAML stay null until this call creates them.
            InitializeComponent();
        }
    }
}

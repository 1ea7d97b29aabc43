/*
 * Code-behind for a compiled-XAML page on BarContentPage; the constructor does nothing except call
 * InitializeComponent.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewLoginPage : BarContentPage
    {
        public WebViewLoginPage()
        {
            InitializeComponent();
        }
    }
}

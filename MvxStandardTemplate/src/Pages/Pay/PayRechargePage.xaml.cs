/*
 * Code-behind for a compiled-XAML page on BarContentPage; the constructor does nothing except call
 * InitializeComponent.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Pay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayRechargePage : BarContentPage
    {
        public PayRechargePage()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a BarContentPage whose layout comes from XAML compiled at build time.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeleteAccountPage : BarContentPage
    {
        public DeleteAccountPage()
        {
            // Builds the controls declared in the page's XAML markup.
            this.InitializeComponent();
        }
    }
}

/*
 * Code-behind for a Xamarin.Forms page; the constructor only builds the layout from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.File
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocCenterPage : CustomViews.BarContentPage
    {
        public DocCenterPage()
        {
            InitializeComponent();
        }
    }
}

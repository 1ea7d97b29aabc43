/*
 * Code-behind whose layout comes from compiled XAML, built on the BarContentPage base.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownloadDetailPage : MvxStandardTemplate.CustomViews.BarContentPage
    {
        public DownloadDetailPage()
        {
            // Builds the XAML-declared controls, so it must run before code uses them.
            InitializeComponent();
        }
    }
}

/*
 * Page built from its compiled XAML over BarContentPage; the constructor only runs
 * InitializeComponent, adding no logic.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsListPage : BarContentPage
    {
        public NewsListPage()
        {
            InitializeComponent();
        }
    }
}

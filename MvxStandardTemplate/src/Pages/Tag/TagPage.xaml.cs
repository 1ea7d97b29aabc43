/*
 * Code-behind for a compiled-XAML page deriving from BarContentPage; its constructor only calls
 * InitializeComponent.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Tag
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TagPage : BarContentPage
    {
        public TagPage()
        {
            InitializeComponent();
        }
    }
}

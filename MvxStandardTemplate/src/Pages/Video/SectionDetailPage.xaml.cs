/*
 * Page over BarContentPage whose whole content comes from its compiled XAML through
 * InitializeComponent in the constructor.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SectionDetailPage : BarContentPage
    {
        public SectionDetailPage()
        {
            InitializeComponent();
        }
    }
}

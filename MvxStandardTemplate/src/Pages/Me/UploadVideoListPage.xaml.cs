/*
 * Code-behind for a BarContentPage whose layout comes entirely from its compiled XAML.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UploadVideoListPage : BarContentPage
    {
        public UploadVideoListPage()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}

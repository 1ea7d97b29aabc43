/*
 * Code-behind for a BarContentPage whose constructor only builds the layout declared in its XAML,
 * compiled at build time.
 */
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeakerDetailPage : BarContentPage
    {
        public SpeakerDetailPage()
        {
            // Named XAML elements stay null until this call creates them.
            InitializeComponent();
        }
    }
}

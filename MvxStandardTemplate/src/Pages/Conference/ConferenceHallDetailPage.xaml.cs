/*
 * Code-behind for a build-time-compiled XAML page derived from BarContentPage, which only loads
 * its markup-defined layout.
 */
using MvxStandardTemplate.Behaviors;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Conference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConferenceHallDetailPage : BarContentPage
    {
        public ConferenceHallDetailPage()
        {
            // Builds the controls declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}

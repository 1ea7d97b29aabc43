/*
 * Code-behind for a page whose XAML is compiled at build time and which derives from
 * BarContentPage.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace MvxStandardTemplate.Pages.Conference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConferenceDetailPage :
        BarContentPage
    {
        public ConferenceDetailPage()
        {
            // Builds the page's elements from its XAML; named elements are null until this
            // returns.
            InitializeComponent();
        }
    }
}

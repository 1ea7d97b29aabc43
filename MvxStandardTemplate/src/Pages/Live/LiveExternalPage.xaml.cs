/*
 * Code-behind for a XAML-compiled page deriving from BarContentPage, adding no behavior beyond
 * loading its markup.
 */
using MvxStandardTemplate.CustomViews;
using Plugin.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveExternalPage : BarContentPage
    {
        public LiveExternalPage()
        {
            // Named XAML elements stay null until this runs, so later constructor code must follow
            // it.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a XAML page whose markup is compiled at build time, deriving from BarContentPage
 * and adding no logic beyond loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.CustomViews;
using FFImageLoading.Forms;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.Behaviors;
using FFImageLoading.Cache;

namespace MvxStandardTemplate.Pages.Conference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class ConferenceListPage : BarContentPage
    {
        public ConferenceListPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page would
            // show no content.
            InitializeComponent();
        }
    }
}

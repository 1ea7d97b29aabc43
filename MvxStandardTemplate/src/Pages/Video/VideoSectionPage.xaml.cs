/*
 * Code-behind for a BarContentPage whose XAML is compiled at build time; its constructor only
 * loads that markup.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvxStandardTemplate.CustomViews;
namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class VideoSectionPage : BarContentPage
    {
        public VideoSectionPage()
        {
            // Builds the page's visual tree from the XAML; fields for named elements stay null
            // until this runs.
            InitializeComponent ();
        }
    }
}

/*
 * A compiled-XAML page built on BarContentPage, with its whole layout coming from its markup.
 */
using MvxStandardTemplate.CustomViews;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoQuestionPage : BarContentPage
    {
        public VideoQuestionPage()
        {
            // Builds the controls declared in markup, so it must run before any named element is
            // used.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a compiled-XAML page deriving from BarContentPage, adding no behaviour beyond
 * building its markup.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoSubtitlePage : BarContentPage
    {
        public VideoSubtitlePage()
        {
            // Builds the XAML-declared view tree; named elements are null until this call returns.
            InitializeComponent();
        }
    }
}

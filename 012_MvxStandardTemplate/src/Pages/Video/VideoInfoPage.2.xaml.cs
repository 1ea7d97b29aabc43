using MvxStandardTemplate.CustomViews;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoInfoPage : BarContentPage
    {
     
    }
}

/*
 * Builds the video detail page from compiled XAML and, on iOS only, hides the status bar unless
 * the resolved device service reports IsPhoneX.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvxStandardTemplate.Behaviors;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoDetailPage : BarContentPage
    {
        public VideoDetailPage()
        {
            InitializeComponent();
            var osType = Device.RuntimePlatform;
            if (osType =="iOS")
            {
                HideStatusBar = true;
                // The service comes from the MvvmCross container, so it must be registered before
                // this constructor runs.
                if (MvvmCross.Mvx.Resolve<IDeviceService>().IsPhoneX)
                {
                    HideStatusBar = false;
                }
            }
        }
    }
}

/*
 * On iOS, hides the status bar on this live detail page, unless the device service resolved
 * through Mvx reports an iPhone X, where it stays visible.
 */
using MvvmCross;
using MvxStandardTemplate.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveDetailPage
    {
        public LiveDetailPage()
        {
            InitializeComponent();

            // Android and other platforms skip this block, so this constructor never sets
            // HideStatusBar there.
            if (Device.RuntimePlatform == Device.iOS)
            {
                HideStatusBar = true;

                // iphone X以上的狀態列要處理顯示
                if (Mvx.Resolve<IDeviceService>().IsPhoneX)
                {
                    HideStatusBar = false;
                }
            }
        }
    }
}

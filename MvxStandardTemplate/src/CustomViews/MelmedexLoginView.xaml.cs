/*
 * Sizes a login view's logo from the device width and starts its password entry masked; a tap
 * handler then toggles the masking and swaps the eye icon between two image files.
 */
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;

namespace MvxStandardTemplate.CustomViews
{
    public partial class MelmedexLoginView : ContentView
    {
        public MelmedexLoginView()
        {
            InitializeComponent();

            var deviceService = MvvmCross.Mvx.IoCProvider.Resolve<Services.IDeviceService>();

            // Keeps a 750:532 width-to-height ratio; for example, width 375 gives height 266.
            var height = deviceService.Size.Width * 532.0 / 750.0;
            logo.HeightRequest = height;

            //密码
            pwdEntry.IsPassword = true;

            //图片显示
            show.Source = ImageSource.FromFile("hide_pass.png");
        }

        /// <summary>
        /// 显示密码
        /// </summary>
        void ShowPassword_Tapped(object sender, System.EventArgs e)
        {
            pwdEntry.IsPassword = !pwdEntry.IsPassword;

            var sourceB = show.Source as FileImageSource;

            if (sourceB != null)
            {
                // Any file name other than show_pass.png switches the icon to show_pass.png.
                var st = sourceB.File == "show_pass.png" ? "hide_pass.png" : "show_pass.png";

                show.Source = ImageSource.FromFile(st);
            }
        }
    }
}

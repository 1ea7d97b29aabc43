/*
 * Shows a login view whose logo height follows the screen width, and lets the user switch the
 * password field between masked and plain text while swapping the eye icon to match.
 */
using MvvmCross;
using MvxStandardTemplate.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TelvalinLoginView : ContentView
    {
        public TelvalinLoginView()
        {
            InitializeComponent();
            var deviceService = Mvx.IoCProvider.Resolve<IDeviceService>();
            // Keeps the logo at a 750:532 width-to-height ratio, so a width of 375 gives 375 * 532
            // / 750 = 266.
            logo.HeightRequest = deviceService.Size.Width * 532/750;
            pwdEntry.IsPassword = true;
            show.Source = ImageSource.FromFile("hide_pass.png");
        }

        private void ShowPassword_Tapped(object sender, EventArgs e)
        {
            pwdEntry.IsPassword = !pwdEntry.IsPassword;
            var file = show.Source as FileImageSource;
            if (file != null)
            {
                // The icon is chosen from the current file name, so it stays in step with the
                // masking only if both start in matching states, as the constructor sets them.
                var path = file.File == "show_pass.png"?"hide_pass.png":"show_pass.png";
                show.Source = ImageSource.FromFile(path);
            }
        }
    }
}

/*
 * Sets up a phone-and-password view whose constructor masks the password, and whose tap handler
 * toggles masking and swaps the eye icon between two image files.
 */
using System;

using Xamarin.CommunityToolkit;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.UI.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

using Colors = MvxStandardTemplate.Resources.Colors;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalletraLoginView : ContentView
    {
        public CalletraLoginView()
        {
            this.InitializeComponent();

            this.entryPhone.Enabled = true;
            this.pwdEntry.IsPassword = true;
            // Starts on the hide icon to match the masked state set above, so the tap handler
            // keeps icon and masking in step.
            this.show.Source = ImageSource.FromFile("hide_pass.png");
        }

        private void ShowPassword_Tapped(object sender, EventArgs e)
        {
            this.pwdEntry.IsPassword = !this.pwdEntry.IsPassword;
            //切换图片
            if (show.Source is FileImageSource fis)
            {
                // Any file other than show_pass.png, including hide_pass.png, becomes
                // show_pass.png.
                var newResource = fis.File == "show_pass.png" ? "hide_pass.png" : "show_pass.png";
                this.show.Source = ImageSource.FromFile(newResource);
            }
        }
    }
}

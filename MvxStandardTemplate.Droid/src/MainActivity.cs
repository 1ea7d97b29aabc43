using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Com.Theartofdev.Edmodo.Cropper;
using MvvmCross.Forms.Platforms.Android.Views;
using MvxStandardTemplate.Helper;
using Plugin.Permissions;
using Xamarin.Forms;

namespace MvxStandardTemplate.Droid
{
    /// <summary>
    /// The activity the Forms pages run in. Before the base runs Forms.Init, loads the Forms app
    /// and runs the app start (once), the Android parts of the packages the Forms app uses are
    /// initialised; permission results and Back go to them too. The crop screen's result goes to
    /// the Forms app's ImageCropper.
    /// </summary>
    [Activity(Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : MvxFormsAppCompatActivity
    {
        public override void InitializeForms(Bundle bundle)
        {
            Xamarin.Essentials.Platform.Init(this, bundle);
            Rg.Plugins.Popup.Popup.Init(this);
            Forms.Init(this, bundle);
            XF.Material.Droid.Material.Init(this, bundle);
            base.InitializeForms(bundle);
        }

        /// <summary>
        /// A launch with an in-app link (a push's) starts the app with it, or opens its page when
        /// the app has started.
        /// </summary>
        protected override void RunAppStart(Bundle bundle)
        {
            if (Intent.Data == null)
                base.RunAppStart(bundle);
            else
                InAppLinkHelper.NavigationWithAppLink(Intent.Data.ToString());
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode != CropImage.CropImageActivityRequestCode)
                return;
            if (resultCode == Result.Ok)
                ImageCropper.Current.Success(CropImage.GetActivityResult(data).Uri.Path);
            else if ((int)resultCode == CropImage.CropImageActivityResultErrorCode)
                ImageCropper.Current.Faiure();
        }

        public override void OnBackPressed()
        {
            Rg.Plugins.Popup.Popup.SendBackPressed(base.OnBackPressed);
        }
    }
}

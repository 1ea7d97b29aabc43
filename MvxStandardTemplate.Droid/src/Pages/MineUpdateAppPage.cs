/*
 * Shows a centred, wrap-content dialog announcing a newer app version, with the version from the
 * app settings. The yes button downloads the APK, first requesting write-storage permission on API
 * 23 and later if it is missing, and the no button just closes the dialog. After the permission
 * result, the download runs only when the permission was granted.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvxStandardTemplate.Droid.Helpers;
using MvxStandardTemplate.ViewModels;
using Android.Graphics;

namespace MvxStandardTemplate.Droid.Pages
{
    [MvxDialogFragmentPresentation(Cancelable = true)]
    [Register("MineUpdateAppPage")]
    public class MineUpdateAppPage : MvxDialogFragment<MineUpdateAppViewModel>
    {
        public MineUpdateAppPage()
        {

        }

        protected MineUpdateAppPage(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            Dialog.Window.SetGravity(GravityFlags.Center);

            Dialog.Window.SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);

            base.OnCreateView(inflater, container, savedInstanceState);

            View view = this.BindingInflate(Resource.Layout.fragment_mine_update_app, container);

            view.FindViewById<TextView>(Resource.Id.tv_version_name).Text = "发现新版本 V" + AppConstants.AppSettings.AndroidLatestVersion;

            view.FindViewById(Resource.Id.version_update_yes).Click += (e, m) =>
            {
                // When the permission is missing, it is requested with code 1000 and the click
                // ends; OnRequestPermissionsResult then continues.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23 && ContextCompat.CheckSelfPermission(Activity, Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
                {
                    RequestPermissions(new string[] { Android.Manifest.Permission.WriteExternalStorage }, 1000);

                    return;
                }

                DownLoad();
            };

            view.FindViewById(Resource.Id.version_update_no).Click += (e, m) =>
            {

                Dismiss();
            };

            return view;

        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {

            // Any other outcome, including a different request code or an empty result array,
            // shows the storage-permission toast.
            if (requestCode == 1000 && grantResults != null && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
            {
                DownLoad();

            }
            else
            {
                Toast.MakeText(Android.App.Application.Context, "此功能需要存储权限", ToastLength.Short).Show();
            }


            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Names the file as package name, a hyphen, the latest version and ".apk", e.g.
        /// "app.pkg-2.1.0.apk" for version 2.1.0. The dialog is dismissed right after the download
        /// starts.
        /// </summary>
        void DownLoad()
        {
            var downloadApp = DownloadAppHelper.Instance();
            downloadApp.DownloadMode = DownloadMode.Exist;
            downloadApp.Start(AppConstants.AppSettings.TenantDroidAppLink, Activity.PackageName + "-" + AppConstants.AppSettings.AndroidLatestVersion + ".apk");

            Dismiss();
        }
    }
}

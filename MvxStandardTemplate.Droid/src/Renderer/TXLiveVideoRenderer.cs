/*
 * Hosts a Tencent TXCloudVideoView for a TXLiveVideo element and starts a live preview through the
 * ITXLiveService from the MvvmCross container once runtime permissions are granted. The permission
 * check is awaited inside OnElementChanged. The renderer must therefore confirm that it is still
 * alive and still bound to the same element before creating the native view. Dispose marks the
 * renderer as disposed and tells the service to tear down the push.
 */
using Android.App;
using Android.Content;
using Android.OS;
using ExoPlayerVideo;
using MvvmCross;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Com.Tencent.Rtmp.UI;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;
using MvxStandardTemplate.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.Threading.Tasks;
using AndroidX.Core.Content;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class TXLiveVideoRenderer : ViewRenderer
    {
        /// <summary>
        /// Set in Dispose, so that an OnElementChanged call still waiting on permissions stops once
        /// it resumes.
        /// </summary>
        private bool _disposed;

        public TXLiveVideoRenderer(Context context) : base(context)
        {            
        }

        protected override async void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (Element == null || e.NewElement == null)
            {
                return;
            }

            var permission = await this.CheckPublishPermission();
            // While the permission dialogs were open, the renderer may have been disposed or given
            // another element. In either case no native view is created.
            if (!permission || _disposed || Element == null || Element != e.NewElement)
            {
                return;
            }

            var livePusher = new TXCloudVideoView(global::Android.App.Application.Context);
            livePusher.Id = 1;
            SetNativeControl(livePusher);

            var liveService = Mvx.IoCProvider.Resolve<ITXLiveService>();
            // The preview is started for the current element, and the element's IsTencentCloud
            // value is passed along to the service.
            liveService.StartPreview(this.Element, ((TXLiveVideo)Element).IsTencentCloud);
            liveService.SetRotationForScreen();

        }

        /// <summary>
        /// On Android 6.0 (API 23) and later, checks storage write, camera, microphone and phone
        /// state in that order, requesting each permission not yet granted. The first refusal
        /// returns false without asking for the rest. Earlier versions return true without asking.
        /// </summary>
        private async Task<bool> CheckPublishPermission()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.WriteExternalStorage) != global::Android.Content.PM.Permission.Granted)
                {
                    var writeStatus = await CrossPermissions.Current.RequestPermissionAsync<StoragePermission>();
                    if (writeStatus != PermissionStatus.Granted)
                    {
                        return false;
                    }
                }

                if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.Camera) != global::Android.Content.PM.Permission.Granted)
                {
                    var cameraStatus = await CrossPermissions.Current.RequestPermissionAsync<CameraPermission>();
                    if (cameraStatus != PermissionStatus.Granted)
                    {
                        return false;
                    }
                }

                if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.RecordAudio) != global::Android.Content.PM.Permission.Granted)
                {
                    var audioStatus = await CrossPermissions.Current.RequestPermissionAsync<MicrophonePermission>();
                    if (audioStatus != PermissionStatus.Granted)
                    {
                        return false;
                    }
                }

                if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.ReadPhoneState) != global::Android.Content.PM.Permission.Granted)
                {
                    var phoneStatus = await CrossPermissions.Current.RequestPermissionAsync<PhonePermission>();
                    if (phoneStatus != PermissionStatus.Granted)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The service teardown runs after base disposal, whether or not a preview was ever
        /// started.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _disposed = true;
            base.Dispose(disposing);

            Mvx.IoCProvider.Resolve<ITXLiveService>().DestoryLivePush();         
        }
    }
}

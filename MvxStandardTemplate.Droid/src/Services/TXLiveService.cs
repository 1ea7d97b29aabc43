/*
 * Runs a camera live stream: preview, pushing to an RTMP URL, camera switching, rotation,
 * watermark and audio-only mode. StartPreview builds the pusher and its config on first use and
 * attaches the preview, and the other methods use those fields, so StartPreview has to come first.
 * DestoryLivePush clears them, so the next StartPreview rebuilds them. A config change takes
 * effect only when a method assigns mLivePushConfig back to mLivePusher.Config. While pushing, the
 * screen stays on, orientation is locked, and phone calls pause and resume the stream.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using MvxStandardTemplate.Services;
using Plugin.CurrentActivity;
using System;
using System.IO;
using System.Threading.Tasks;
using Com.Tencent.Rtmp;
using Com.Tencent.Rtmp.UI;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Application = Android.App.Application;

namespace MvxStandardTemplate.Droid.Services
{
    public class TXLiveService : PhoneStateListener, ITXLiveService, ITXLivePushListener
    {
        /// <summary>
        /// PNG bytes of the first watermark image loaded, which later SetWatermark calls reuse.
        /// </summary>
        private byte[] _waterMarkBytes = null;
        /// <summary>
        /// Orientation that StartPusher locks the activity to; it starts as landscape and
        /// SetRotationForScreen updates it.
        /// </summary>
        private ScreenOrientation orientation = ScreenOrientation.Landscape;
        TXLivePusher mLivePusher;
        TXCloudVideoView tXCloudVideoView;
        TXLivePushConfig mLivePushConfig;

        bool ITXLiveService.IsPushing => mLivePusher.IsPushing;

        /// <summary>
        /// Camera choice recorded by SwitchCamera, which StartPusher and StopPusher reapply after
        /// restarting the preview.
        /// </summary>
        private bool isFrontCamera = true;

        public async void StartPreview(Xamarin.Forms.View view, bool isTencentCloud)
        {
            try
            {
                if (view is null)
                {
                    return;
                }

                // The pusher and config are built once and kept until DestoryLivePush; the config
                // is not assigned to the pusher here.
                if (mLivePusher == null)
                {
                    mLivePushConfig = new TXLivePushConfig();
                    mLivePushConfig.EnableNearestIP(isTencentCloud);
                    mLivePushConfig.SetVideoFPS(25);

                    if (!isTencentCloud)
                    {
                        mLivePushConfig.SetVideoEncodeGop(2);
                    }

                    mLivePushConfig.SetVideoResolution(2);

                    mLivePusher = new TXLivePusher(Application.Context);
                    mLivePusher.SetVideoQuality(3, true, false);
                }

                // Waits 500 ms before looking up the native preview view with id 1 inside the
                // view's renderer. Errors are only logged, because async void gives callers
                // nothing to await.
                await Task.Delay(500);

                CrossCurrentActivity.Current.Activity.RequestedOrientation = ScreenOrientation.Sensor;
                tXCloudVideoView = Platform.GetRenderer((VisualElement)view).View.FindViewById<TXCloudVideoView>(1);
                mLivePusher.StartCameraPreview(tXCloudVideoView);
            }
            catch (Exception ex)
            {
                CommonHelper.TrackError(nameof(StartPreview), ex);
            }
        }

        public bool StartPusher(string rtmpUrl)
        {
            //关闭前后摄像头来调整视频方向
            mLivePusher.StopCameraPreview(true);
            mLivePusher.StartCameraPreview(tXCloudVideoView);
            // After the restart, SwitchCamera is called once when isFrontCamera is false, to match
            // the choice SwitchCamera recorded.
            if (!isFrontCamera)
            {
                mLivePusher.SwitchCamera();
            }

            mLivePusher.SetPushListener(this);
            int result = mLivePusher.StartPusher(rtmpUrl);
            // On a -5 result, the push is torn down, a short toast is shown and false is returned,
            // so no phone listener, keep-screen-on flag or orientation lock is set.
            if (result == -5)
            {
                StopPusher();
                Toast.MakeText(Application.Context, "推流地址不合法!", ToastLength.Short).Show();
                return false;
            }

            // Only after a successful start are calls watched, the screen kept on and the activity
            // locked to orientation (landscape unless SetRotationForScreen changed it).
            InitListener();
            WindowManagerLayoutParams layout = CrossCurrentActivity.Current.Activity.Window.Attributes;
            layout.Flags |= WindowManagerFlags.KeepScreenOn;
            CrossCurrentActivity.Current.Activity.Window.Attributes = layout;

            CrossCurrentActivity.Current.Activity.RequestedOrientation = orientation;
            return true;
        }

        public void StopPusher()
        {
            // Undoes StartPusher: stops call watching and the push, clears KeepScreenOn and
            // returns orientation to the sensor, while the camera preview keeps running.
            UnInitPhoneListener();
            mLivePusher.StopPusher();
            mLivePusher.SetPushListener(null);
            //关闭前后摄像头来调整视频方向
            mLivePusher.StopCameraPreview(true);
            mLivePusher.StartCameraPreview(tXCloudVideoView);
            WindowManagerLayoutParams layout = CrossCurrentActivity.Current.Activity.Window.Attributes;
            layout.Flags &= ~(WindowManagerFlags.KeepScreenOn);
            CrossCurrentActivity.Current.Activity.Window.Attributes = layout;
            CrossCurrentActivity.Current.Activity.RequestedOrientation = ScreenOrientation.Sensor;

            if (!isFrontCamera)
            {
                mLivePusher.SwitchCamera();
            }
        }

        public void SwitchCamera()
        {
            isFrontCamera = !isFrontCamera;
            mLivePusher.SwitchCamera();
        }

        public void SetRotationForScreen()
        {
            if (mLivePusher == null)
            {
                return;
            }
            var disPlayManager = CrossCurrentActivity.Current.Activity.WindowManager.DefaultDisplay.Rotation;
            // Maps display rotation to a home orientation value: Rotation0 gives 1, Rotation90
            // gives 0, Rotation180 gives 3 and Rotation270 gives 2. For example, a device turned
            // upside down gives portrait and 3.
            int nConfigRotaion = 1;
            switch (disPlayManager)
            {
                case SurfaceOrientation.Rotation0:
                    orientation = ScreenOrientation.Portrait;
                    nConfigRotaion = 1;
                    break;
                case SurfaceOrientation.Rotation180:
                    orientation = ScreenOrientation.Portrait;
                    nConfigRotaion = 3;
                    break;
                case SurfaceOrientation.Rotation90:
                    orientation = ScreenOrientation.Landscape;
                    nConfigRotaion = 0;
                    break;
                case SurfaceOrientation.Rotation270:
                    orientation = ScreenOrientation.Landscape;
                    nConfigRotaion = 2;
                    break;
            }
            mLivePusher.SetRenderRotation(0);
            mLivePushConfig.SetHomeOrientation(nConfigRotaion);

            mLivePusher.Config = mLivePushConfig;
        }

        public async void SetWatermark(string filePath, bool isWaterMarkEnable, (double x, double y, double width, double height) cgrect)
        {
            try
            {
                Bitmap bitmap = null;
                // The file is read only on the first call, and each call then decodes a new Bitmap
                // from the cached bytes.
                if (_waterMarkBytes == null)
                {
                    using (Stream stream = await ImageService.Instance.LoadFile(filePath).AsPNGStreamAsync())
                    {
                        _waterMarkBytes = stream.ToByteArray();
                    }
                }

                bitmap = BitmapFactory.DecodeByteArray(_waterMarkBytes, 0, _waterMarkBytes.Length);

                // When enabled, the bitmap is placed at cgrect's x and y with its width; when
                // disabled, it is cleared with a null bitmap and zeros.
                if (isWaterMarkEnable)
                {
                    mLivePushConfig.SetWatermark(bitmap, (float)cgrect.x, (float)cgrect.y, (float)cgrect.width);
                }
                else
                {
                    mLivePushConfig.SetWatermark(null, 0f, 0f, 0f);
                }

                mLivePusher.Config = mLivePushConfig;
            }
            catch
            {
            }
        }

        public void OnLiveResume()
        {
            // These fields are null before StartPreview and after DestoryLivePush, and the push is
            // only resumed or paused while IsPushing is true.
            if (tXCloudVideoView != null)
            {
                tXCloudVideoView.OnResume();
            }
            if (mLivePusher != null && mLivePusher.IsPushing)
            {
                mLivePusher.ResumePusher();
            }
        }

        public void OnLivePause()
        {
            if (tXCloudVideoView != null)
            {
                tXCloudVideoView.OnPause();
            }
            if (mLivePusher != null && mLivePusher.IsPushing)
            {
                mLivePusher.PausePusher();
            }
        }

        public void DestoryLivePush()
        {
            // Resets to the front camera and drops the pusher, config and view, so the next
            // StartPreview starts from fresh settings.
            isFrontCamera = true;
            mLivePusher?.StopCameraPreview(true);
            mLivePusher = null;
            mLivePushConfig = null;
            tXCloudVideoView = null;
        }

        private void InitListener()
        {
            // Call-state callbacks stay active until StopPusher calls UnInitPhoneListener.
            TelephonyManager telephonyManager = (TelephonyManager)(Application.Context.GetSystemService(Context.TelephonyService));
            telephonyManager.Listen(this, PhoneStateListenerFlags.CallState);
        }

        public override void OnCallStateChanged([GeneratedEnum] CallState state, string phoneNumber)
        {
            base.OnCallStateChanged(state, phoneNumber);
            // A ringing or off-hook call pauses the push, and returning to idle resumes it.
            switch (state)
            {
                case CallState.Ringing:
                    {
                        if (mLivePusher != null)
                        {
                            mLivePusher.PausePusher();
                        }
                        break;
                    }
                case CallState.Offhook:
                    {
                        if (mLivePusher != null)
                        {
                            mLivePusher.PausePusher();
                        }
                        break;
                    }
                case CallState.Idle:
                    {
                        if (mLivePusher != null)
                        {
                            mLivePusher.ResumePusher();
                        }
                    }
                    break;
            }
        }

        private void UnInitPhoneListener()
        {
            TelephonyManager telephonyManager = (TelephonyManager)(Application.Context.GetSystemService(Context.TelephonyService));
            telephonyManager.Listen(this, PhoneStateListenerFlags.None);
        }

        public void OnNetStatus(Bundle tXLivePushNetStatus)
        {
        }

        public void OnPushEvent(int p0, Bundle p1)
        {
        }

        public void ForcePortaitAndLockOrientation()
        {
        }

        public void ForceLandscapeAndLock()
        {
        }

        /// <summary>
        /// Audio-only mode stops the camera preview, and turning it off restarts the preview on the
        /// stored view; in both cases the config is reapplied.
        /// </summary>
        public void SetOnlyAudioPush(Xamarin.Forms.View view, bool onlyAudioPush)
        {
            if (onlyAudioPush)
            {
                mLivePushConfig.EnablePureAudioPush(true);
                mLivePusher.StopCameraPreview(true);
            }
            else
            {
                mLivePushConfig.EnablePureAudioPush(false);
                mLivePusher.StartCameraPreview(tXCloudVideoView);
            }

            mLivePusher.Config = mLivePushConfig;
        }
    }
}

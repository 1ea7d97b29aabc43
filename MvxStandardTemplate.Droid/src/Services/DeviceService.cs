/*
 * Implements the Android side of the app's device service: it reports screen, version, locale, ID
 * and network details, and drives QR scanning, cropping, share posters, ad caching, window flags
 * and the video player. Most UI work goes through the activity held by CrossCurrentActivity, so
 * these calls need a current activity. ShareHelper.Instance.ShareImagePath is shared state linking
 * SavePhotoAsync, CreatePoster, IsCacheImageExist and DeleteCacheImage. While the file at that
 * path exists, poster creation returns at once, so DeleteCacheImage must run first to get a new
 * poster. Many members catch every exception and return false, null or nothing instead of
 * throwing.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.CoordinatorLayout.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.UI;
using Com.Theartofdev.Edmodo.Cropper;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;
using FFImageLoading;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Plugin.CurrentActivity;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;

namespace MvxStandardTemplate.Droid.Services
{
    /// <summary>
    /// Deriving from Java.Lang.Object gives each instance a Java peer, so it can be passed where
    /// the Android runtime expects a Java object.
    /// </summary>
    public class DeviceService : Java.Lang.Object, IDeviceService
    {
        /// <summary>
        /// Cached status bar height in dp, filled on first read of StatusBarHeight; 0 means not
        /// computed yet.
        /// </summary>
        private int _statusBarHeight;
        /// <summary>
        /// Screen size in density-independent units, found by dividing raw pixels by the density
        /// factor; e.g. 1080x2340 px at density 2.75 gives about 392.7 x 850.9. It is recomputed on
        /// every read, so it follows rotation.
        /// </summary>
        public ScreenSize Size
        {
            get
            {
                DisplayMetrics displayMetrics = Application.Context.Resources.DisplayMetrics;
                var height = (float)displayMetrics.HeightPixels / (float)displayMetrics.Density;
                var width = (float)displayMetrics.WidthPixels / (float)displayMetrics.Density;

                return new ScreenSize(width, height);
            }
        }

        public string CurrentVersion
        {
            get
            {
                // The package info wrapper is disposed once VersionName has been read, which frees
                // the Java handle.
                using (var context = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, PackageInfoFlags.MetaData))
                {
                    return context.VersionName;
                }
            }
        }

        /// <summary>
        /// Prefers the system Android ID. It falls back to a GUID kept in app preferences when that
        /// ID is blank, and to the last stored phone setting if reading throws.
        /// </summary>
        public string DeviceId
        {
            get
            {
                // Get Android Id here
                string deviceId;
                try
                {
                    deviceId = Android.Provider.Settings.Secure.GetString(Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);

                    if (string.IsNullOrWhiteSpace(deviceId))
                    {
                        deviceId = GetDeviceId();
                    }
                }
                catch
                {
                    deviceId = AppConstants.AppSettings.LastPhone;
                }

                return deviceId;
            }
        }

        /// <summary>
        /// Returns the ID saved in the "DeviceInfo" private preferences. On first use it creates a
        /// GUID and stores it, so later calls get the same value until the app's data is cleared.
        /// </summary>
        string GetDeviceId()
        {
            var deviceId = Application.Context.GetSharedPreferences("DeviceInfo", FileCreationMode.Private).GetString("DeviceId", null);
            if (string.IsNullOrWhiteSpace(deviceId))
            {
                deviceId = Guid.NewGuid().ToString();
                var preferences = Application.Context.GetSharedPreferences("DeviceInfo", FileCreationMode.Private);
                var prefEditor = preferences.Edit();
                // Apply updates the in-memory preferences at once and writes to disk in the
                // background, so the next read already sees the new ID.
                prefEditor.Remove("DeviceId");
                prefEditor.PutString("DeviceId", deviceId);
                prefEditor.Apply();
            }
            return deviceId;
        }

        /// <summary>
        /// Fixed values on this platform: there is no notch flag or bottom safe-area inset to
        /// report.
        /// </summary>
        public bool IsPhoneX => false;

        public float BottomSafeArea => 0f;

        /// <summary>
        /// Raw API level of the running OS, e.g. 29 on Android 10.
        /// </summary>
        public int AndroidSdkVersion => (int)Build.VERSION.SdkInt;

        /// <summary>
        /// Joins the default locale's language and country with a dash, e.g. "en" and "US" give
        /// "en-US". If the country is empty, the result ends with the dash, as in "en-".
        /// </summary>
        public string Language
        {
            get
            {
                var client = Java.Util.Locale.Default;
                return client.Language + "-" + client.Country;
            }
        }

        public void OpenUrl(string appId)
        {
        }

        /// <summary>
        /// Opens a back-camera scanner for QR codes only, with a custom overlay, and awaits the
        /// result. A null result becomes the empty string, so callers test for empty rather than
        /// null.
        /// </summary>
        public async Task<string> ScanAsync()
        {
            // UseCustomOverlay must be true, or the scanner ignores the CustomOverlay view
            // assigned below.
            var scanner = new MobileBarcodeScanner
            {
                UseCustomOverlay = true
            };
            var scanningOptions = new MobileBarcodeScanningOptions
            {
                TryHarder = true,
                AutoRotate = false,
                UseFrontCameraIfAvailable = false,
                PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE },
                CameraResolutionSelector = new MobileBarcodeScanningOptions.CameraResolutionSelectorDelegate(SelectLowestResolutionMatchingDisplayAspectRatio)
            };

            View customView = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.layout_custom_zxing_overlay, null);
            ImageView lineView = customView.FindViewById<ImageView>(Resource.Id.v_line);
            ImageView cameraView = customView.FindViewById<ImageView>(Resource.Id.iv_camera);
            // Tapping the camera icon inside the overlay cancels the scan, which ends the awaited
            // Scan call.
            cameraView.Click += (sender, e) =>
            {
                scanner.Cancel();
            };

            //放置在扫描区域上方的视图  
            scanner.CustomOverlay = customView;
            // Slides the scan line down from 0 to 240 dp over 2.5 s, then jumps back and repeats
            // forever at constant speed.
            ObjectAnimator animator = ObjectAnimator.OfFloat(lineView, "Y", 0f, CommonHelper.DpToPixels(240));
            animator.SetDuration(2500);
            animator.RepeatCount = ValueAnimator.Infinite;
            animator.SetInterpolator(new LinearInterpolator());
            animator.RepeatMode = ValueAnimatorRepeatMode.Restart;
            animator.Start();

            var result = await scanner.Scan(CrossCurrentActivity.Current.Activity, scanningOptions);

            return result != null ? result.Text : string.Empty;
        }

        /// <summary>
        /// Keeps only the camera resolutions whose width/height ratio is within 0.10 of the
        /// display's long/short ratio. It returns null when none qualifies, which leaves the choice
        /// to the scanner library.
        /// </summary>
        private CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            //收集具有我们需要的宽高比的相机分辨率
            CameraResolution result = null;
            var aspectTolerance = 0.10;
            // Height and width are swapped by orientation so that height is always the long side;
            // the camera reports resolutions in landscape terms.
            var displayOrientationHeight = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Height : DeviceDisplay.MainDisplayInfo.Width;
            var displayOrientationWidth = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Width : DeviceDisplay.MainDisplayInfo.Height;

            var targetRatio = displayOrientationHeight / (double)displayOrientationWidth;

            var targetHeight = displayOrientationHeight;

            var minDiff = double.MaxValue;

            // For example, a 1080x2340 portrait display gives a target of about 2.167. A 1920x1080
            // preview (1.778) differs by 0.39 and is filtered out.
            foreach (var r in availableResolutions.Where(r => System.Math.Abs((r.Width / (double)r.Height) - targetRatio) < aspectTolerance))
            {
                if (System.Math.Abs(r.Height - targetHeight) < minDiff)
                {
                    minDiff = System.Math.Abs(r.Height - targetHeight);
                }
                result = r;
            }

            return result;
        }

        /// <summary>
        /// Saves the bytes under a fresh GUID name, replacing any earlier share path, and reports
        /// whether the file now exists.
        /// </summary>
        public async Task<bool> SavePhotoAsync(byte[] data)
        {
            ShareHelper.Instance.ShareImagePath = Guid.NewGuid().ToString("N");
            await CommonHelper.SaveImageLocally(data, ShareHelper.Instance.ShareImagePath);
            return IsCacheImageExist();
        }

        /// <summary>
        /// Starts the cropping screen on the given file with a fixed 1:1 rectangle, guidelines
        /// shown and the crop button titled "完成". Any exception is swallowed, so a bad path fails
        /// silently.
        /// </summary>
        public void ShowFromFile(ImageCropper cropper, string imageFile)
        {
            try
            {
                CropImage.ActivityBuilder activityBuilder = CropImage.Builder(Android.Net.Uri.FromFile(new Java.IO.File(imageFile)));
                activityBuilder.SetCropShape(CropImageView.CropShape.Rectangle);
                activityBuilder.SetGuidelines(CropImageView.Guidelines.On);
                activityBuilder.SetCropMenuCropButtonTitle("完成");
                activityBuilder.SetFixAspectRatio(true);
                activityBuilder.SetAspectRatio(1, 1);
                activityBuilder.Start(CrossCurrentActivity.Current.Activity);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Status bar coloring exists only from API 21. ParseColor accepts forms like "#RRGGBB" or
        /// "#AARRGGBB" and throws on anything else; nothing here catches that.
        /// </summary>
        public void ChangeStatusBarColor(string color)
        {
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                CrossCurrentActivity.Current.Activity.Window.SetStatusBarColor(Android.Graphics.Color.ParseColor(color));
            }
        }

        public void Share(ShareModel shareModel)
        {
            ShareHelper.Instance.Share(shareModel);
        }

        /// <summary>
        /// Deletes the current share image, if present, and clears the stored path via
        /// IsCacheImageExist.
        /// </summary>
        public void DeleteCacheImage()
        {
            IsCacheImageExist(true);
        }
        /// <summary>
        /// Returns whether the file at the shared path exists. With deleted set, it also deletes an
        /// existing file and nulls the path. An empty path or any exception yields false.
        /// </summary>
        public bool IsCacheImageExist(bool deleted = false)
        {
            try
            {
                if (string.IsNullOrEmpty(ShareHelper.Instance.ShareImagePath))
                {
                    return false;
                }
                Java.IO.File file = new Java.IO.File(ShareHelper.Instance.ShareImagePath);
                if (file == null) return false;
                var result = file.Exists();
                if (result && deleted)
                {
                    file.Delete();
                    ShareHelper.Instance.ShareImagePath = null;
                }
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a share poster by rendering a hidden layout to a bitmap and saving it to a new
        /// share path. It returns true when the file exists afterwards, and also when a previous
        /// poster is still cached.
        /// </summary>
        public async Task<bool> CreatePoster(string videoTemplate, string videoImage, string videoTitle, string deeplink = null)
        {
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.ABL)
            {
                // The ABL app code uses a two-QR layout. Its watch code encodes the browser-open
                // URL plus deeplink; a null deeplink adds nothing, since C# treats null as empty
                // in concatenation.
                var result = await CreateABLPoster(videoTemplate, videoImage, videoTitle, AppConstants.AppTemplate.BrowserOpensAppUrl + deeplink);
                return result;
            }

            Bitmap bitmapImage = null;
            Bitmap bitmapTemplate = null;
            Bitmap bitmapCode = null;
            FFImageLoading.Drawables.SelfDisposingBitmapDrawable ffbitmapImage = null;
            FFImageLoading.Drawables.SelfDisposingBitmapDrawable ffbitmapTemplate = null;
            try
            {
                // A still-existing share image is reused as is, so new arguments have no effect
                // until DeleteCacheImage runs.
                if (IsCacheImageExist(false))
                {
                    return true;
                }
                // The layout is attached to the activity's content root so it gets measured and
                // laid out before being drawn off to a bitmap.
                ViewGroup vg = (ViewGroup)CrossCurrentActivity.Current.Activity.FindViewById(Android.Resource.Id.Content);
                if (vg == null)
                {
                    return false;
                }
                // Inflating with attachToRoot false uses vg only for layout parameters; the view
                // is added and removed by hand below.
                View child = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.item_video_share, vg, false);
                ImageView imgVideo = child.FindViewById<ImageView>(Resource.Id.img_video);
                ImageView imgQRCode = child.FindViewById<ImageView>(Resource.Id.img_qrcode);
                ImageView imgVideoTemplate = child.FindViewById<ImageView>(Resource.Id.img_video_template);

                //imgVideo

                ffbitmapImage = await ImageService.Instance.LoadUrl(videoImage)
                    .AsBitmapDrawableAsync();

                // Any image that fails to load ends the method with false; the finally block still
                // releases whatever was loaded.
                if (ffbitmapImage == null || ffbitmapImage.Bitmap == null)
                {
                    return false;
                }

                bitmapImage = Bitmap.CreateBitmap(ffbitmapImage.Bitmap);
                imgVideo.SetImageBitmap(bitmapImage);

                ffbitmapTemplate = await ImageService.Instance.LoadUrl(videoTemplate)
                  .AsBitmapDrawableAsync();

                if (ffbitmapTemplate == null || ffbitmapTemplate.Bitmap == null)
                {
                    return false;
                }
                bitmapTemplate = Bitmap.CreateBitmap(ffbitmapTemplate.Bitmap);
                imgVideoTemplate.SetImageBitmap(bitmapTemplate);

                TextView tvTitle = child.FindViewById<TextView>(Resource.Id.tv_title);
                tvTitle.Text = videoTitle;

                //adjust margin
                RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)imgVideo.LayoutParameters;
                // Scales a 750x1334 design to the screen width, and all later offsets are
                // fractions of that height. For example, 1080 px wide gives heightImg 1920 and a
                // top margin of 1920*352/1334 = 506 px.
                int heightImg = Application.Context.Resources.DisplayMetrics.WidthPixels * 1334 / 750;
                int maginTopImg = heightImg * 352 / 1334;
                layoutParams.SetMargins(CommonHelper.DpToPixels(29), maginTopImg, CommonHelper.DpToPixels(29), 0);
                imgVideo.LayoutParameters = layoutParams;

                //QRCode
                int qrcodeWidth = heightImg * 142 / 1334;
                BarcodeWriter barcodeWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new EncodingOptions
                    {
                        Width = qrcodeWidth,
                        Height = qrcodeWidth
                    }
                };

                Dictionary<EncodeHintType, object> dicHints = new Dictionary<EncodeHintType, object>();
                // A margin of 0 removes the QR quiet zone, so the code fills the whole ImageView.
                dicHints.Add(EncodeHintType.MARGIN, 0);//设置白边

                // The QR here encodes the app's share link, not the deeplink, which only the ABL
                // layout uses.
                BitMatrix bitMatrix = new MultiFormatWriter().encode(AppConstants.AppTemplate.ShareLink, BarcodeFormat.QR_CODE, qrcodeWidth, qrcodeWidth, dicHints);
                bitmapCode = barcodeWriter.Write(bitMatrix);
                imgQRCode.SetImageBitmap(bitmapCode);

                RelativeLayout.LayoutParams qRlayoutParams = (RelativeLayout.LayoutParams)imgQRCode.LayoutParameters;
                // Places the QR so its bottom edge sits 152/1334 of the height above the poster's
                // bottom. At 1920 that is 1920 - 218 - 204 = 1498 px from the top.
                int maginTopQRCode = heightImg - (heightImg * 152 / 1334) - qrcodeWidth;
                qRlayoutParams.SetMargins(0, maginTopQRCode, CommonHelper.DpToPixels(38), 0);
                imgQRCode.LayoutParameters = qRlayoutParams;

                vg.AddView(child);
                Bitmap viewBitmap;
                try
                {
                    // The one-second wait lets a layout pass give imgVideoTemplate a real size. A
                    // width or height of 0 would make CreateBitmap throw, which the outer catch
                    // turns into false.
                    await Task.Delay(1000);
                    // Rgb565 uses 2 bytes per pixel and has no alpha, so transparent parts of the
                    // layout come out opaque.
                    viewBitmap = Bitmap.CreateBitmap(imgVideoTemplate.Width, imgVideoTemplate.Height, Bitmap.Config.Rgb565);
                    Canvas canvas = new Canvas(viewBitmap);
                    child.Draw(canvas);
                }
                finally
                {
                    // Removing the view in finally keeps the poster layout from staying on screen
                    // even when drawing fails.
                    vg.RemoveView(child);
                }
                ShareHelper.Instance.ShareImagePath = Guid.NewGuid().ToString("N");
                // The path is set before saving, so IsCacheImageExist checks the file just
                // written.
                await CommonHelper.SaveImageLocally(null, ShareHelper.Instance.ShareImagePath, viewBitmap);

                return IsCacheImageExist(false);
            }
            catch (System.Exception ex)
            {
                // Failures are reported to App Center Crashes and turned into false instead of
                // being rethrown.
                Crashes.TrackError(ex);
                return false;
            }
            finally
            {
                // Loaded and decoded bitmaps are released here on every exit path, including the
                // early cache-hit and failure returns.
                bitmapCode?.Recycle();
                ffbitmapImage?.Dispose();
                ffbitmapTemplate?.Dispose();
                bitmapImage?.Recycle();
                bitmapTemplate?.Recycle();
            }
        }

        /// <summary>
        /// Same flow as CreatePoster, but with a layout holding two QR codes in a row: one for the
        /// passed deeplink and one for the app's share link.
        /// </summary>
        private async Task<bool> CreateABLPoster(string videoTemplate, string videoImage, string videoTitle, string deeplink)
        {
            Bitmap bitmapImage = null;
            Bitmap bitmapTemplate = null;
            Bitmap bitmapCode = null;
            Bitmap bitmapCodeDownload = null;
            FFImageLoading.Drawables.SelfDisposingBitmapDrawable ffbitmapImage = null;
            FFImageLoading.Drawables.SelfDisposingBitmapDrawable ffbitmapTemplate = null;

            try
            {
                if (IsCacheImageExist(false))
                {
                    return true;
                }

                ViewGroup vg = (ViewGroup)CrossCurrentActivity.Current.Activity.FindViewById(Android.Resource.Id.Content);
                if (vg == null)
                {
                    return false;
                }

                View child = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.item_video_share1, vg, false);
                ImageView imgVideo = child.FindViewById<ImageView>(Resource.Id.img_video);
                ImageView imgQRCodeWatch = child.FindViewById<ImageView>(Resource.Id.img_qrcode_watch);
                ImageView imgQRCodeDownload = child.FindViewById<ImageView>(Resource.Id.img_qrcode_download);
                ImageView imgVideoTemplate = child.FindViewById<ImageView>(Resource.Id.img_video_template);
                LinearLayout llQRCode = child.FindViewById<LinearLayout>(Resource.Id.ll_qrcode);

                //imgVideo
                ffbitmapImage = await ImageService.Instance.LoadUrl(videoImage)
                    .AsBitmapDrawableAsync();

                if (ffbitmapImage == null || ffbitmapImage.Bitmap == null)
                {
                    return false;
                }

                bitmapImage = Bitmap.CreateBitmap(ffbitmapImage.Bitmap);
                imgVideo.SetImageBitmap(bitmapImage);

                ffbitmapTemplate = await ImageService.Instance.LoadUrl(videoTemplate)
                  .AsBitmapDrawableAsync();

                if (ffbitmapTemplate == null || ffbitmapTemplate.Bitmap == null)
                {
                    return false;
                }
                bitmapTemplate = Bitmap.CreateBitmap(ffbitmapTemplate.Bitmap);
                imgVideoTemplate.SetImageBitmap(bitmapTemplate);

                TextView tvTitle = child.FindViewById<TextView>(Resource.Id.tv_title);
                tvTitle.Text = videoTitle;

                //adjust margin
                RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)imgVideo.LayoutParameters;
                // With heightImg 1920, the video image's top margin is 1920*380/1334 = 546 px. The
                // QR row starts at 1920*993/1334 = 1429 px.
                int heightImg = Application.Context.Resources.DisplayMetrics.WidthPixels * 1334 / 750;
                int maginTopImg = heightImg * 380 / 1334;

                layoutParams.SetMargins(CommonHelper.DpToPixels(28), maginTopImg, CommonHelper.DpToPixels(28), 0);
                imgVideo.LayoutParameters = layoutParams;

                RelativeLayout.LayoutParams qrcodelayoutParams = (RelativeLayout.LayoutParams)llQRCode.LayoutParameters;
                qrcodelayoutParams.SetMargins(0, heightImg * 993 / 1334, 0, 0);
                llQRCode.LayoutParameters = qrcodelayoutParams;

                //QrCode
                Dictionary<EncodeHintType, object> dicHints = new Dictionary<EncodeHintType, object>();
                dicHints.Add(EncodeHintType.MARGIN, 0);//设置白边

                // Both codes are 180/1334 of the poster height, 259 px at heightImg 1920, and both
                // writers set Margin 0 to match the zero-margin hint.
                int qrcodeWidth = heightImg * 180 / 1334;
                BarcodeWriter barcodeWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new EncodingOptions
                    {
                        Width = qrcodeWidth,
                        Height = qrcodeWidth,
                        Margin = 0
                    }
                };
                BitMatrix bitMatrix = new MultiFormatWriter().encode(deeplink, BarcodeFormat.QR_CODE, qrcodeWidth, qrcodeWidth, dicHints);
                bitmapCode = barcodeWriter.Write(bitMatrix);
                imgQRCodeWatch.SetImageBitmap(bitmapCode);

                int qrcodeWidthDowload = (heightImg * 180 / 1334);
                BarcodeWriter barcodeWriterDowload = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new EncodingOptions
                    {
                        Width = qrcodeWidthDowload,
                        Height = qrcodeWidthDowload,
                        Margin = 0
                    }
                };
                BitMatrix bitMatrixDowload = new MultiFormatWriter().encode(AppConstants.AppTemplate.ShareLink, BarcodeFormat.QR_CODE, qrcodeWidthDowload, qrcodeWidthDowload, dicHints);
                bitmapCodeDownload = barcodeWriterDowload.Write(bitMatrixDowload);
                imgQRCodeDownload.SetImageBitmap(bitmapCodeDownload);

                vg.AddView(child);
                Bitmap viewBitmap;
                try
                {
                    // Waits for layout so the template view has a non-zero size before it is
                    // drawn; see the note in CreatePoster.
                    await Task.Delay(1000);
                    viewBitmap = Bitmap.CreateBitmap(imgVideoTemplate.Width, imgVideoTemplate.Height, Bitmap.Config.Rgb565);
                    Canvas canvas = new Canvas(viewBitmap);
                    child.Draw(canvas);
                }
                finally
                {
                    vg.RemoveView(child);
                }
                ShareHelper.Instance.ShareImagePath = Guid.NewGuid().ToString("N");
                await CommonHelper.SaveImageLocally(null, ShareHelper.Instance.ShareImagePath, viewBitmap);

                return IsCacheImageExist(false);
            }
            catch (System.Exception ex)
            {
                Crashes.TrackError(ex);
                return false;
            }
            finally
            {
                bitmapCode?.Recycle();
                ffbitmapImage?.Dispose();
                ffbitmapTemplate?.Dispose();
                bitmapImage?.Recycle();
                bitmapTemplate?.Recycle();
                bitmapCodeDownload?.Recycle();
            }
        }

        public void OnError(Java.Lang.Throwable p0)
        {
        }

        /// <summary>
        /// Image links go to the image cache. Video links start a download only when the tracker
        /// does not already report the URI as downloaded, and each download gets a fresh GUID as
        /// its ID.
        /// </summary>
        public void CacheAdVideo(string link, bool isImageLink = false)
        {
            if (isImageLink)
            {
                ExoPlayerVideo.Utils.CacheImage(link);
                return;
            }

            Android.Net.Uri uri = Android.Net.Uri.Parse(link);
            var downloadTracker = DownloadVideoManager.Instance.GetDownloadTracker();
            var isDownloading = downloadTracker.IsDownloaded(uri);
            if (isDownloading)
            {
                return;
            }
            downloadTracker.ToggleDownload(System.Guid.NewGuid().ToString(), uri, null);
        }

        /// <summary>
        /// Reports whether the download tracker holds the video; a parse or tracker exception
        /// counts as not cached.
        /// </summary>
        public bool CheckAdVideoCache(string link)
        {
            try
            {
                return DownloadVideoManager.Instance.GetDownloadTracker().IsDownloaded(Android.Net.Uri.Parse(link));
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Asks the image cache whether the link is stored, treating any exception as not cached.
        /// </summary>
        public async Task<bool> CheckAdImageCache(string link)
        {
            try
            {
                var cache = await ExoPlayerVideo.Utils.IsCachedImage(link);
                return cache;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Sets the window's fullscreen flag, which hides the status bar. Errors such as a missing
        /// current activity are ignored.
        /// </summary>
        public void FullScreen()
        {
            try
            {
                CrossCurrentActivity.Current.Activity.Window.AddFlags(WindowManagerFlags.Fullscreen);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Clears the fullscreen flag set by FullScreen; errors are ignored the same way.
        /// </summary>
        public void NotFullScreen()
        {
            try
            {
                CrossCurrentActivity.Current.Activity.Window.ClearFlags(WindowManagerFlags.Fullscreen);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Unlike ChangeStatusBarColor, this also sets DrawsSystemBarBackgrounds, which the window
        /// needs before it paints the status bar color. Parse errors are swallowed.
        /// </summary>
        public void SetStatusbarColor(string color)
        {
            try
            {
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    CrossCurrentActivity.Current.Activity.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                    CrossCurrentActivity.Current.Activity.Window.SetStatusBarColor(Android.Graphics.Color.ParseColor(color));
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Opens the image viewer with the array and start index as intent extras. An empty or null
        /// array does nothing, and the index is not range-checked here.
        /// </summary>
        public void ShowPhotos(string[] images, int index)
        {
            try
            {
                if (images == null || images.Length == 0)
                {
                    return;
                }

                Intent intent = new Intent(Application.Context, typeof(ImageViewerPage));
                intent.PutExtra("Images", images);
                intent.PutExtra("Position", index);
                CrossCurrentActivity.Current.Activity.StartActivity(intent);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Computed once and cached in dp. A real height of 0 would be recomputed on every read,
        /// since 0 also means not cached.
        /// </summary>
        public int StatusBarHeight
        {
            get
            {
                if (_statusBarHeight != 0)
                {
                    return _statusBarHeight;
                }

                return _statusBarHeight = CommonHelper.PixelsToDp(CommonHelper.GetStatusBarHeight);
            }
        }

        /// <summary>
        /// Returns the device's IPv4 address as text for Wi-Fi or cellular links, and null when
        /// offline, on another transport, or on any exception.
        /// </summary>
        public string IPAddress
        {
            get
            {
                try
                {
                    bool hasWI = false;
                    bool hasMO = false;
                    var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
                    if (connectivityManager == null)
                    {
                        return null;
                    }

                    // Below API 23 the older NetworkInfo type test is used; from 23 on, the active
                    // network's transport capabilities decide.
                    if ((int)Build.VERSION.SdkInt < 23)
                    {
                        var info = connectivityManager.ActiveNetworkInfo;
                        if (info == null)
                        {
                            return null;
                        }

                        if (info.IsConnected)                   // Connected to the Internet
                        {
                            if (info.Type == ConnectivityType.Wifi)     // Connected to a Wi-Fi or LAN connection
                            {
                                hasWI = true;
                            }
                            else if (info.Type == ConnectivityType.Mobile)    // Connected to a mobile data or WAP connection
                            {
                                hasMO = true;
                            }
                        }
                    }
                    else
                    {
                        var mobile = connectivityManager.ActiveNetwork;
                        if (mobile == null)
                        {
                            return null;
                        }

                        NetworkCapabilities result = connectivityManager.GetNetworkCapabilities(mobile);
                        if (result.HasTransport(TransportType.Wifi))
                        {
                            hasWI = true;                   // Connected to a Wi-Fi or LAN connection
                        }
                        else if (result.HasTransport(TransportType.Cellular))
                        {
                            hasMO = true;                   // Connected to a mobile data connection
                        }
                    }

                    if (hasWI)
                    {
                        // WifiManager reports the address as a packed int, which IntToIp turns
                        // into dotted text.
                        var wifiManag = (Android.Net.Wifi.WifiManager)Application.Context.GetSystemService(Android.App.Application.WifiService);
                        var wifiInfo = wifiManag.ConnectionInfo;
                        var length = wifiInfo.IpAddress;
                        return IntToIp(length);
                    }
                    else if (hasMO)
                    {
                        // On cellular, every interface is scanned and the first non-loopback IPv4
                        // address is returned, whichever interface holds it.
                        System.Collections.IList ifaces = Java.Util.Collections.List(Java.Net.NetworkInterface.NetworkInterfaces);
                        foreach (var iface in ifaces)
                        {
                            var address = iface as Java.Net.NetworkInterface;
                            System.Collections.IList addresses = Java.Util.Collections.List(address.InetAddresses);
                            foreach (var item in addresses)
                            {
                                Java.Net.InetAddress inetAddress = item as Java.Net.InetAddress;
                                if (!inetAddress.IsLoopbackAddress && inetAddress is Java.Net.Inet4Address)
                                {
                                    return inetAddress.HostAddress;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                return null;
            }
        }

        /// <summary>  
        /// 将获取的int转为真正的ip地址,参考的网上的，修改了下  
        /// </summary>  
        /// <param name="ipInt"></param>  
        private string IntToIp(int ipInt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ipInt & 0xFF).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 24) & 0xFF);
            return sb.ToString();
        }

        /// <summary>
        /// Runtime permission requests exist only from API 23; below that, manifest permissions are
        /// already granted at install. Microphone maps to RECORD_AUDIO, and the request uses code
        /// 1001 to match the result in the activity's callback.
        /// </summary>
        public void GetPermission(Plugin.Permissions.Abstractions.Permission permission)
        {
            if ((int)Build.VERSION.SdkInt < 23)
            {
                return;
            }
            string getPermission = null;
            if (permission == Plugin.Permissions.Abstractions.Permission.Microphone)
            {
                getPermission = Android.Manifest.Permission.RecordAudio;
            }
            ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, new string[] { getPermission }, 1001);
        }

        /// <summary>
        /// Releases the shared player through ExoPlayerManager.
        /// </summary>
        public void ReleaseVideoPlayer(bool pausePlayer = false)
        {
            ExoPlayerManager.Instance.ReleasePlayer();
        }

        public void CloseAPP()
        {
            // Ends the whole process with status 0, skipping normal activity shutdown.
            Java.Lang.JavaSystem.Exit(0);
        }

        /// <summary>
        /// Waits 500 ms so a newly focused input can attach before the keyboard is toggled.
        /// Toggling hides the keyboard if it is already showing.
        /// </summary>
        public async void ShowSoftInput()
        {
            await Task.Delay(500);
            InputMethodManager inputMethodManager = (InputMethodManager)Application.Context.GetSystemService(Context.InputMethodService);
            inputMethodManager.ToggleSoftInput(0, HideSoftInputFlags.ImplicitOnly);
        }
        public void ShowToast(string msg)
        {
            Android.Widget.Toast.MakeText(Application.Context, msg, Android.Widget.ToastLength.Short).Show();
        }

        /// <summary>
        /// Finishes every activity the application tracks, ignoring failures one by one, and then
        /// empties the list. It is cleared after the loop, not during it, so the collection isn't
        /// changed while being enumerated.
        /// </summary>
        public void ClearActivities()
        {
            var activitys = ((MainApplication)CrossCurrentActivity.Current.Activity.Application).Activities;
            foreach (var item in activitys)
            {
                try
                {
                    item.Finish();
                }
                catch
                {
                }
            }
            activitys.Clear();
        }
        public string FirstFrameForVideo(string videoUrl)
        {
            try
            {
                MediaMetadataRetriever media = new MediaMetadataRetriever();
                if (videoUrl.StartsWith("file://"))
                {
                    videoUrl = videoUrl.Remove(0, 7);
                }
                media.SetDataSource(videoUrl);
                Bitmap bitmap = media.GetFrameAtTime(1000, Android.Media.Option.Closest);
                byte[] bitmatdata;
                using (MemoryStream memoroy = new MemoryStream())
                {
                    // PNG is lossless, so the quality argument 0 has no effect on the output.
                    bitmap.Compress(Bitmap.CompressFormat.Png, 0, memoroy);
                    bitmatdata = memoroy.ToArray();
                }
                string dcimPath = Android.OS.Environment.ExternalStorageDirectory.Path;
                string folderPath = System.IO.Path.Combine(dcimPath, "SelviLia" + Application.Context.PackageName);
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                string picpath = System.IO.Path.Combine(folderPath, "image-" + System.IO.Path.GetFileNameWithoutExtension(videoUrl) + ".png");
                // FileMode.Create overwrites an existing file, so the same video name always maps
                // to the same image.
                FileStream fs = new FileStream(picpath, FileMode.Create);
                fs.Write(bitmatdata, 0, bitmatdata.Count<byte>());
                fs.Close();
                return picpath;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// PDFs go to the external cache directory; other files go to the Personal folder, which on
        /// Xamarin.Android is the app's private files directory.
        /// </summary>
        public string GetLocalFilePath(string filename, bool isPdf = false)
        {
            if (isPdf)
            {
                Java.IO.File sdcache = Application.Context.ExternalCacheDir;
                return new Java.IO.File(sdcache.Path, filename).Path;
            }
            var path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            return System.IO.Path.Combine(path, filename);
        }
        public void PauseVideoPlayer()
        {
            try
            {
                // Player UI must be changed on the UI thread, so the state change is posted there.
                // A missing layout is skipped by the null check.
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    var firstFloor = ExoPlayerLayoutManager.Instance.FirstFloor;
                    firstFloor?.SetUIState(3);
                });
            }
            catch
            {
            }
        }
        public void ResumeVideoPlayer()
        {
            try
            {
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    var firstFloor = ExoPlayerLayoutManager.Instance.FirstFloor;
                    firstFloor?.SetUIState(2);
                });
            }
            catch
            {
            }
        }
        /// <summary>
        /// ExoPlayer reports milliseconds; this returns whole seconds, e.g. 125400 ms gives 125,
        /// and 0 when there is no player.
        /// </summary>
        public int VideoDuration => (int)(ExoPlayerManager.Instance.SimpleExoPlayer?.Duration / 1000 ?? 0);

        public void VideoSeekTo(double currentPosition)
        {
            // Converts seconds to milliseconds for ExoPlayer, e.g. 12.5 gives 12500. It does
            // nothing when no player exists.
            ExoPlayerManager.Instance.SimpleExoPlayer?.SeekTo((long)(currentPosition * 1000));
        }

        public void QuitPlay()
        {
            ExoPlayerLayoutManager.Instance.QuitPlayback();
        }

        /// <summary>
        /// True whenever a player instance exists, whether or not it is actually playing.
        /// </summary>
        public bool IsPlaying => ExoPlayerManager.Instance.SimpleExoPlayer != null;

        /// <summary>
        /// True lets the sensor rotate the screen freely; false locks the current activity to
        /// portrait.
        /// </summary>
        public void SupportMultiOrientation(bool orientation)
        {
            if (orientation)
            {
                CrossCurrentActivity.Current.Activity.RequestedOrientation = ScreenOrientation.Sensor;
            }
            else
            {
                CrossCurrentActivity.Current.Activity.RequestedOrientation = ScreenOrientation.Portrait;
            }
        }
    }
}

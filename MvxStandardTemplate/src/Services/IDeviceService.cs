/*
 * Declares the platform features the shared code calls into. IDeviceService covers screen metrics,
 * device identity and version, video player control, ad caching, sharing, permissions, photos,
 * scanning and toasts. The other contracts cover push registration, launching WeChat or in-app
 * payment, pushing a live stream, and recording and playing voice messages. Only IsIphone has a
 * default body; every other member must come from a platform implementation.
 */
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// The phone's own features; the platform head implements it (Droid.Services.DeviceService).
    /// </summary>
    public interface IDeviceService
    {
        int StatusBarHeight { get; }
        ScreenSize Size { get; }
        bool IsPhoneX { get; }
        /// <summary>
        /// This default body is true only when Xamarin.Forms reports the iOS runtime platform, so
        /// implementations need not supply it.
        /// </summary>
        bool IsIphone => Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS;
        int AndroidSdkVersion { get; }
        string Language { get; }
        string DeviceId { get; }
        string IPAddress { get; }
        string CurrentVersion { get; }
        bool IsPlaying { get; }
        int VideoDuration { get; }
        string GetLocalFilePath(string filename, bool isPdf = false);
        bool CheckAdVideoCache(string link);
        /// <summary>
        /// Checking the image cache is asynchronous, while CheckAdVideoCache answers synchronously.
        /// </summary>
        Task<bool> CheckAdImageCache(string link);
        void CacheAdVideo(string link, bool isImageLink = false);
        void SetStatusbarColor(string color);
        void NotFullScreen();
        void SupportMultiOrientation(bool orientation);
        void ShowPhotos(string[] images, int index);
        void Share(ShareModel shareModel);
        void GetPermission(Plugin.Permissions.Abstractions.Permission permission);
        void ShowToast(string msg);
        void ShowSoftInput();
        void DeleteCacheImage();
        bool IsCacheImageExist(bool deleted = false);
        Task<bool> CreatePoster(string videoTemplate, string videoImage, string videoTitle, string deeplink = null);
        void ResumeVideoPlayer();
        void PauseVideoPlayer();
        void ReleaseVideoPlayer(bool pausePlayer = false);
        void QuitPlay();
        void VideoSeekTo(double currentPosition);
        void OpenUrl(string appId);
        Task<string> ScanAsync();
        void CloseAPP();
        void ClearActivities();
        string FirstFrameForVideo(string videoUrl);
        Task<bool> SavePhotoAsync(byte[] data);
        void ShowFromFile(ImageCropper cropper, string imageFile);
    }

    /// <summary>
    /// Push registration (Aliyun push on Android).
    /// </summary>
    public interface IPushService
    {
        void Register();
        void UnRegister();
    }

    public interface IPayService
    {
        /// <summary>
        /// This takes the same WechatPreOrderDto type that WalletService.GetWechatPrepaidOrder
        /// returns.
        /// </summary>
        void WechatPay(WechatPreOrderDto model);
        void iOSInAppPurchase(string productId);
    }

    /// <summary>
    /// Pushing the user's own live stream (Tencent live SDK on Android).
    /// </summary>
    public interface ITXLiveService
    {
        bool IsPushing { get; }
        /// <summary>
        /// The view to preview in is passed in, and isTencentCloud selects between two modes of
        /// preview.
        /// </summary>
        void StartPreview(Xamarin.Forms.View view, bool isTencentCloud);
        bool StartPusher(string rtmpUrl);
        void StopPusher();
        void SwitchCamera();
        void SetRotationForScreen();
        /// <summary>
        /// The rectangle is a tuple of x, y, width and height in doubles; this contract fixes no
        /// units.
        /// </summary>
        void SetWatermark(string filePath, bool isWaterMarkEnable, (double x, double y, double width, double height) cgrect);
        void SetOnlyAudioPush(Xamarin.Forms.View view, bool onlyAudioPush);
        void ForcePortaitAndLockOrientation();
        void DestoryLivePush();
    }

    /// <summary>
    /// Records voice messages to a file and plays them back.
    /// </summary>
    public interface IAudioRecoder
    {
        /// <summary>
        /// This is an ordinary EventHandler, so subscribers get a sender and EventArgs.
        /// </summary>
        event System.EventHandler PlayCompletionEvent;
        bool CheckHasPermission();
        void StartRecod(string fileName);
        double StopRecod();
        string GetCurrentFilePath();
        void DeleteFile();
        /// <summary>
        /// Play takes both a URL and a file name, unlike StartRecod, which takes only the file
        /// name.
        /// </summary>
        void Play(string url, string fileName);
        void StopPlay();
    }
}

/*
 * A read-only contract of per-edition settings: colors, boolean switches, one size, and strings
 * such as API URLs, keys, links, messages and identifiers.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate
{
    /// <summary>
    /// The white-label edition's settings, one class per edition under Config; AppConstants.AppTemplate picks it.
    /// </summary>
    public interface ITemplate
    {
        /// <summary>
        /// Every member is getter-only, so consumers can read these settings but cannot change them
        /// through this interface.
        /// </summary>
        AppConstants.AppCodeType AppCode { get; }
        Color EntryBottomLineColor { get; }
        Color IntroButtonColor { get; }
        Color LivingNotStartedBacTextColor { get; }
        Color LivingNotStartedTextColor { get; }
        Color LivingTextBacColor { get; }
        Color MainColor { get; }
        Color TabSelectedColor { get; }
        Color TintColor { get; }
        /// <summary>
        /// Boolean switches that shared code can branch on; each edition answers every one of them.
        /// </summary>
        bool HideLikeButton { get; }
        bool IsEnabledBot { get; }
        bool IsEnabledLive { get; }
        bool IsMultiTagUI { get; }
        bool IsWhiteLabelApp { get; }
        bool ShowNavigationViewInLiveList { get; }
        bool ShowTagsInLiveOrVideo { get; }
        bool ShowTitleText { get; }
        bool ShowUploadVideoMenu { get; }
        /// <summary>
        /// The only numeric setting.
        /// </summary>
        int LottieViewSize { get; }
        /// <summary>
        /// An Android and an iOS value for the same setting.
        /// </summary>
        string AppCenterAndroidString { get; }
        string AppCenteriOSString { get; }
        string AuthApiUrl { get; }
        string BannerKey { get; }
        string Base_API_Url { get; }
        string BrowserOpensAppUrl { get; }
        string CameraPermissionAlertMessage { get; }
        string DefaultLoginMessage { get; }
        string FirstScreenAdBannerKey { get; }
        string InAppLink { get; }
        string LiveKey { get; }
        string PhotoPermissionAlertMessage { get; }
        string PlaylistKey { get; }
        string PrivacyArgeenmentUrl { get; }
        string ProfileStatusbarColor { get; }
        string ShareLink { get; }
        string ShowKey { get; }
        /// <summary>
        /// Five messages, one per tab from Tab1 to Tab5.
        /// </summary>
        string Tab1Message { get; }
        string Tab2Message { get; }
        string Tab3Message { get; }
        string Tab4Message { get; }
        string Tab5Message { get; }
        string TenancyName { get; }
        string TenantAppCode { get; }
        string TenantAppKey { get; }
        string UserArgeenmentUrl { get; }
        string VideoKey { get; }
        string WeChatId { get; }
        string WeChatUnisersalLink { get; }
        string AppName { get; }
        string AppId { get; }
    }
}

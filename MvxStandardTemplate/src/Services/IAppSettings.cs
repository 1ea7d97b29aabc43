/*
 * Declares the persisted user and tenant settings the app reads and writes. These cover login
 * state and the account token, profile fields, tenant branding and feature switches, third-party
 * keys, storage and CDN addresses, and a record of submitted sign-up forms. Services read
 * AccountToken at each request, so a new value takes effect on the next call. UserId, HasLogined
 * and InstallationId have no setter here, so callers can only read them.
 */
namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// The app's stored settings (AppSettings, kept through Plugin.Settings).
    /// </summary>
    public interface IAppSettings
    {
        int UserId { get; }
        string UserImage { get; set; }
        string UserName { get; set; }
        string Department { get; set; }
        string Title { get; set; }
        string Phone { get; set; }
        /// <summary>
        /// FileService reads this through the injected settings and WalletService through
        /// AppConstants.AppSettings, as the bearer token on every attempt, including a retry.
        /// </summary>
        string AccountToken { get; set; }
        string LastRegion { get; set; }
        string LastPhone { get; set; }
        bool IsFirstLogin { get; set; }
        /// <summary>
        /// This is get-only, so login state can't be set through this interface.
        /// </summary>
        bool HasLogined { get; }
        int IsVerficate { get; set; }
        bool HasRegisterNotification { get; set; }
        bool AuthRequired { get; set; }
        string TemplateUrl { get; set; }
        int TenantId { get; set; }
        string TenantDisplayName { get; set; }
        string TenantLogoUrl { get; set; }
        string AIAssistantAvatarUrl { get; set; }
        string AIAssistantName { get; set; }
        string AIAssistantSecret { get; set; }
        bool IsRecieveAd { get; set; }
        string Email { get; set; }
        string ShareSdkId { get; set; }
        string WechatAppId { get; set; }
        string WechatAppSecret { get; set; }
        string WechatMiniProgramOriginalId { get; set; }
        string TenantiOSAppLink { get; set; }
        string TenantDroidAppLink { get; set; }
        string AndroidLatestVersion { get; set; }
        string TenancyName { get; set; }
        /// <summary>
        /// The type comes from AppConstants, so this stores one of that enum's values.
        /// </summary>
        AppConstants.AuthType AuthType { get; set; }
        bool AllowInteraction { get; set; }
        bool AppDisable { get; set; }
        bool AllowAnnoymous { get; set; }
        bool EnabledFloatinPlay { get; set; }
        bool EnabledPay { get; set; }
        bool EnableBackgroundPlay { get; set; }
        bool EnableThirdPartyLogin { get; set; }
        bool EnableShowPoster { get; set; }
        string InstallationId { get; }
        string AssetBlobContainer { get; set; }
        string ResourceBlobContainer { get; set; }
        string BlobConnectionString { get; set; }
        string CdnDomain { get; set; }
        string ImageCdnDomain { get; set; }
        string EventHubName { get; set; }
        string EventHubEndpoint { get; set; }
        string RealTimesSignalR { get; set; }
        bool IsSpeaker { get; set; }
        Me.PlayerLogoType PlayerLogoType { get; set; }
        bool IsThirdLogin { get; set; }
        string ClientIp { get; set; }
        bool ShowWatchUserNumber { get; set; }
        /// <summary>
        /// These three methods work on sign-up form ids: SubmitSignupTalbe takes an id, HadSubmited
        /// answers a bool for an id, and ClearSignupTable takes none.
        /// </summary>
        void SubmitSignupTalbe(int id);
        void ClearSignupTable();
        bool HadSubmited(int id);
        bool DisableVideoComment { get; set; }
        string TempToken { get; set; }
        bool EnableContentRecommendation { get; set; }
    }
}

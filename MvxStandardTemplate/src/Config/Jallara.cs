/*
 * Supplies the Jallara settings behind ITemplate: feature switches, tab names, colors, texts,
 * content keys and service endpoints. Every member is a computed property, so each read evaluates
 * it again. Members that call AppConstants.GetEnviroValue pass it two candidates and return
 * whatever it picks, and AppName uses its fixed name only when TenantDisplayName is null.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Config
{
    public class Jallara : ITemplate
    {
        public bool ShowNavigationViewInLiveList => false;

        public bool ShowUploadVideoMenu => true;

        public bool IsMultiTagUI => true;

        public bool ShowTitleText => true;

        public bool IsEnabledBot => false;

        public bool IsEnabledLive => false;

        public bool IsWhiteLabelApp => true;

        public bool ShowTagsInLiveOrVideo => true;

        /// <summary>
        /// The five tab names run in order, and this tenant fills all five.
        /// </summary>
        public string Tab1Message => "Home";

        public string Tab2Message => "LiveList";

        public string Tab3Message => "VideoList";

        public string Tab4Message => "NewsList";

        public string Tab5Message => "Mine";

        public AppConstants.AppCodeType AppCode => AppConstants.AppCodeType.Jallara;

        public string DefaultLoginMessage => "请使用组织邮箱或手机号注册";

        public string Live_API_Url => "https://live-events.example/azure/api/webservice.asmx";

        /// <summary>
        /// InAppLink is a fixed scheme here rather than being built from TenancyName.
        /// </summary>
        public string InAppLink => "selvaren://";

        public string WeChatId => "<WECHAT_APP_ID>";

        public string WeChatUnisersalLink => "https://ptvxn.share2dlink.com/";

        /// <summary>
        /// The $ prefix has no placeholders, so ShareLink is a constant.
        /// </summary>
        public string ShareLink => $"https://downloader.telvalin.example/app/download/selvaren";

        public int LottieViewSize => 80;

        public Color MainColor => Color.FromHex("#6328ae");

        public Color IntroButtonColor => Color.FromHex("#26000000");

        public Color TintColor => Color.FromHex("#3f51b5");

        /// <summary>
        /// TabSelectedColor and EntryBottomLineColor both read MainColor, so changing MainColor
        /// recolors all three.
        /// </summary>
        public Color TabSelectedColor => MainColor;

        public Color LivingTextBacColor => Color.FromHex("#f8d8de");

        public Color LivingNotStartedTextColor => Color.FromHex("#dd8e27");

        public Color LivingNotStartedBacTextColor => Color.FromHex("#f8e9d8");

        /// <summary>
        /// Unlike the other color members, this one is a hex string, not a Color.
        /// </summary>
        public string ProfileStatusbarColor => "#ec2a45";

        public Color EntryBottomLineColor => MainColor;

        /// <summary>
        /// ?? falls back only on null; an empty TenantDisplayName is returned as it is.
        /// </summary>
        public string AppName => AppConstants.AppSettings.TenantDisplayName ?? "示例教育";

        /// <summary>
        /// Both permission texts branch on Device.RuntimePlatform: "iOS" gets the first text and
        /// every other platform gets the second.
        /// </summary>
        public string CameraPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-相机\"选项中, 允许示例教育访问你的手机相机" : "请\"设置-应用-示例教育-相机\"选项中, 允许示例教育访问你的手机相机";

        public string PhotoPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-照片\"选项中, 允许示例教育访问你的手机照片" : "请\"设置-应用-示例教育-读写手机存储\"选项中, 允许示例教育访问你的手机相册";

        public string AppId
        {
            get
            {
                return "<APPSTORE_APP_ID>";
            }
        }

        /// <summary>
        /// Content keys are plain constants here, whereas the other templates pass them through
        /// GetEnviroValue.
        /// </summary>
        public string BannerKey => "banner1";

        public string ShowKey => "show";

        public string LiveKey => "live";

        public string VideoKey => "video";

        public string PlaylistKey => "HomeList";
        public string FirstScreenAdBannerKey => "Banner_Landing";

        public string TenancyName => AppConstants.GetEnviroValue("selvaren", "jallara");

        public string Base_API_Url => AppConstants.GetEnviroValue("https://api.telvalin.example/", "https://api.bopodastaging.example");

        public string TenantAppKey => AppConstants.GetEnviroValue("<TENANT_APP_KEY>", "<TENANT_APP_KEY_STAGING>");

        public string TenantAppCode => AppConstants.GetEnviroValue("<TENANT_APP_CODE>", "<TENANT_APP_CODE_STAGING>");

        public string AppCenteriOSString => AppConstants.GetEnviroValue("<APPCENTER_IOS_SECRET>", "<APPCENTER_IOS_SECRET>");

        public string AppCenterAndroidString => AppConstants.GetEnviroValue("<APPCENTER_ANDROID_SECRET>", "<APPCENTER_ANDROID_SECRET>");

        /// <summary>
        /// These four members return null for this tenant, so any reader gets a null string from
        /// them.
        /// </summary>
        public string UserArgeenmentUrl => null;

        public string PrivacyArgeenmentUrl => null;

        public string BrowserOpensAppUrl => null;

        public bool HideLikeButton => false;

        public string AuthApiUrl => null;
    }
}

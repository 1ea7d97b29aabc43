/*
 * Supplies the Telvalin settings behind ITemplate, recomputed on every read. It is the only
 * template not marked white-label, and the only one that turns on the bot and live features. Its
 * TenancyName comes straight from AppConstants.AppSettings rather than from GetEnviroValue, so the
 * in-app scheme and the share link follow the app settings at the moment they are read.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Config
{
    public class Telvalin : ITemplate
    {
        public bool ShowNavigationViewInLiveList => false;

        public bool ShowUploadVideoMenu => true;

        public bool IsMultiTagUI => false;

        public bool ShowTitleText => true;

        /// <summary>
        /// IsEnabledBot and IsEnabledLive are true only in this template.
        /// </summary>
        public bool IsEnabledBot => true;

        public bool IsEnabledLive => true;

        public bool IsWhiteLabelApp => false;

        public bool ShowTagsInLiveOrVideo => true;

        public string Tab1Message => "Home";

        public string Tab2Message => "LiveList";

        public string Tab3Message => "VideoList";

        /// <summary>
        /// Tab4 is RecommendPage, as in Velmenix.
        /// </summary>
        public string Tab4Message => "RecommendPage";

        public string Tab5Message => "Mine";

        public AppConstants.AppCodeType AppCode => AppConstants.AppCodeType.Telvalin;

        public string DefaultLoginMessage => "请使用组织邮箱或手机号注册";

        public string Live_API_Url => "https://live-events.example/azure/api/webservice.asmx";

        /// <summary>
        /// Built from TenancyName on each read; a null TenancyName interpolates as empty, giving
        /// just "://".
        /// </summary>
        public string InAppLink => $"{TenancyName}://";

        public string WeChatId => "<WECHAT_APP_ID>";

        public string WeChatUnisersalLink => "https://zg9pw.share2dlink.com/";

        /// <summary>
        /// ShareLink appends TenancyName the same way, so it changes together with InAppLink.
        /// </summary>
        public string ShareLink => $"https://downloader.telvalin.example/app/download/{TenancyName}";

        public int LottieViewSize => 40;

        public Color MainColor => Color.FromHex("#ec2a45");

        public Color IntroButtonColor => Color.FromHex("#302f3a");

        public Color TintColor => Color.FromHex("#3f51b5");

        /// <summary>
        /// TabSelectedColor follows MainColor.
        /// </summary>
        public Color TabSelectedColor => MainColor;

        public Color LivingTextBacColor => Color.FromHex("#f8d8de");

        public Color LivingNotStartedTextColor => Color.FromHex("#dd8e27");

        public Color LivingNotStartedBacTextColor => Color.FromHex("#f8e9d8");

        /// <summary>
        /// Holds the same hex as MainColor but as a separate string, so it does not follow
        /// MainColor.
        /// </summary>
        public string ProfileStatusbarColor => "#ec2a45";

        public Color EntryBottomLineColor => Color.White;

        /// <summary>
        /// The fixed name is used only when TenantDisplayName is null.
        /// </summary>
        public string AppName => AppConstants.AppSettings.TenantDisplayName ?? "示例平台";

        /// <summary>
        /// "iOS" gets the first text; all other platforms get the second.
        /// </summary>
        public string CameraPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-相机\"选项中, 允许示例平台访问你的手机相机" : "请\"设置-应用-示例平台-相机\"选项中, 允许示例平台访问你的手机相机";

        public string PhotoPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-照片\"选项中, 允许示例平台访问你的手机照片" : "请\"设置-应用-示例平台-读写手机存储\"选项中, 允许示例平台访问你的手机相册";

        public string AppId
        {
            get
            {
                return "<APPSTORE_APP_ID>";
            }
        }

        public string TenantAppKey => AppConstants.GetEnviroValue("<TENANT_APP_KEY>", "test");

        public string TenantAppCode => AppConstants.GetEnviroValue("<TENANT_APP_CODE>", "test");

        /// <summary>
        /// Read from the app settings, not through GetEnviroValue, so no candidate pair applies.
        /// </summary>
        public string TenancyName => AppConstants.AppSettings.TenancyName;

        public string Base_API_Url => AppConstants.GetEnviroValue("https://api.telvalin.example/", "https://api.bopodastaging.example/");

        /// <summary>
        /// Content keys have null as their second candidate, so a key can be null.
        /// </summary>
        public string BannerKey => AppConstants.GetEnviroValue("banner1", null);

        public string ShowKey => AppConstants.GetEnviroValue("show", null);

        public string LiveKey => AppConstants.GetEnviroValue("live", null);

        public string VideoKey => AppConstants.GetEnviroValue("video", null);

        public string PlaylistKey => AppConstants.GetEnviroValue("HomeList", null);

        public string FirstScreenAdBannerKey => AppConstants.GetEnviroValue("Banner_Landing", null);

        public string AppCenteriOSString => AppConstants.GetEnviroValue("<APPCENTER_IOS_SECRET>", "<APPCENTER_IOS_SECRET_STAGING>");

        public string AppCenterAndroidString => AppConstants.GetEnviroValue("<APPCENTER_ANDROID_SECRET>", "<APPCENTER_ANDROID_SECRET_STAGING>");

        /// <summary>
        /// Here the user agreement is set and the privacy agreement is null, the reverse of
        /// MSCalletra, Melmedex and Velmenix.
        /// </summary>
        public string UserArgeenmentUrl => "https://storage.telvalin.example/app/示例平台服务协议.pdf";

        public string PrivacyArgeenmentUrl => null;

        /// <summary>
        /// The browser-open prefix comes from GetEnviroValue, while AuthApiUrl below is a single
        /// fixed value.
        /// </summary>
        public string BrowserOpensAppUrl => AppConstants.GetEnviroValue("https://downloader.telvalin.example/APP/app?url=", "https://selvilia-downloader-app-stagingv4.example/APP/app?url=");

        public bool HideLikeButton => false;

        public string AuthApiUrl => "https://authapi.bopodastaging.example/";
    }
}

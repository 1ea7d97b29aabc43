/*
 * Supplies the Melmedex settings behind ITemplate, each property evaluated again on every read. It
 * differs from the other templates by showing the navigation view in the live list and by its tab
 * order, which puts MainList first and Home second. TenancyName, the keys, the app codes and the
 * API base come from AppConstants.GetEnviroValue choosing between two candidates.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Config
{
    public class Melmedex : ITemplate
    {
        /// <summary>
        /// Only this template turns ShowNavigationViewInLiveList on.
        /// </summary>
        public bool ShowNavigationViewInLiveList => true;

        public bool IsMultiTagUI => false;

        public bool ShowTitleText => true;

        public bool ShowUploadVideoMenu => false;

        public bool IsEnabledBot => false;

        public bool IsEnabledLive => false;

        public bool IsWhiteLabelApp => true;

        public bool ShowTagsInLiveOrVideo => true;

        /// <summary>
        /// Tab1 is MainList rather than Home, so the first tab differs from every other template.
        /// </summary>
        public string Tab1Message => "MainList";

        public string Tab2Message => "Home";

        public string Tab3Message => "ConferenceList";

        public string Tab4Message => "DocumentPage";

        public string Tab5Message => "Mine";

        public AppConstants.AppCodeType AppCode => AppConstants.AppCodeType.Melmedex;

        public string DefaultLoginMessage => "请输入手机号";

        public string Live_API_Url => "https://live-events.example/azure/api/webservice.asmx";

        /// <summary>
        /// InAppLink is a fixed string, not derived from TenancyName.
        /// </summary>
        public string InAppLink => "default://";

        public string WeChatId => "<WECHAT_APP_ID>";

        public string WeChatUnisersalLink => "https://zg9pw.share2dlink.com/";

        public string ShareLink => "https://www.telvalin.example/Home/About";

        public int LottieViewSize => 40;

        public Color MainColor => Color.FromHex("#f8bb00");

        public Color IntroButtonColor => Color.FromHex("#302f3a");

        public Color TintColor => Color.FromHex("#3f51b5");

        /// <summary>
        /// TabSelectedColor reads MainColor, so it changes with it.
        /// </summary>
        public Color TabSelectedColor => MainColor;

        public Color LivingTextBacColor => Color.FromHex("#f8d8de");

        public Color LivingNotStartedTextColor => Color.FromHex("#dd8e27");

        public Color LivingNotStartedBacTextColor => Color.FromHex("#f8e9d8");

        /// <summary>
        /// A hex string rather than a Color, and not tied to MainColor.
        /// </summary>
        public string ProfileStatusbarColor => "#ec2a45";

        /// <summary>
        /// Entry underlines follow MainColor here, while Velmenix and Telvalin use white.
        /// </summary>
        public Color EntryBottomLineColor => MainColor;

        /// <summary>
        /// Falls back to the fixed name only when TenantDisplayName is null.
        /// </summary>
        public string AppName => AppConstants.AppSettings.TenantDisplayName ?? "Melmedex";

        /// <summary>
        /// "iOS" selects the first text; every other platform gets the second.
        /// </summary>
        public string CameraPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-相机\"选项中, 允许Ansys访问你的手机相机" : "请\"设置-应用-示例平台-相机\"选项中, 允许Ansys访问你的手机相机";

        public string PhotoPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-照片\"选项中, 允许Ansys访问你的手机照片" : "请\"设置-应用-示例平台-读写手机存储\"选项中, 允许Ansys访问你的手机相册";

        public string AppId
        {
            get
            {
                return "<APPSTORE_APP_ID>";
            }
        }
        public string TenantAppKey => AppConstants.GetEnviroValue("<TENANT_APP_KEY>", "test");
        public string TenantAppCode => AppConstants.GetEnviroValue("Melmedex", "test");
        /// <summary>
        /// Both candidates are equal, so TenancyName is "default" whichever one GetEnviroValue
        /// returns.
        /// </summary>
        public string TenancyName => AppConstants.GetEnviroValue("default", "default");

        public string Base_API_Url => AppConstants.GetEnviroValue("https://api.melmedex.example/", "https://api.bopodastaging.example/");

        /// <summary>
        /// Each content key has null as its second candidate, so a key can come back null.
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
        /// The user agreement, browser-open prefix and auth endpoint are null; only the privacy
        /// agreement is set.
        /// </summary>
        public string UserArgeenmentUrl => null;

        public string PrivacyArgeenmentUrl => "https://storage.melmedex.example/app/privacy-20220905.html";

        public string BrowserOpensAppUrl => null;

        public bool HideLikeButton => false;

        public string AuthApiUrl => null;
    }
}

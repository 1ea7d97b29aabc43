/*
 * Supplies the Velmenix settings behind ITemplate, recomputed on every read. It hides the title
 * text and the tags on live or video items, and it is the only template that hides the like
 * button. Most strings, including InAppLink, TenancyName, AuthApiUrl and the API base, come from
 * AppConstants.GetEnviroValue choosing between two candidates.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Config
{
    public class Velmenix : ITemplate
    {
        public bool ShowNavigationViewInLiveList => false;

        public bool ShowUploadVideoMenu => true;

        public bool IsMultiTagUI => false;

        /// <summary>
        /// ShowTitleText and ShowTagsInLiveOrVideo are false only in this template.
        /// </summary>
        public bool ShowTitleText => false;

        public bool IsEnabledBot => false;

        public bool IsEnabledLive => false;

        public bool IsWhiteLabelApp => true;

        public bool ShowTagsInLiveOrVideo => false;

        public string Tab1Message => "Home";

        public string Tab2Message => "LiveList";

        public string Tab3Message => "VideoList";

        public string Tab4Message => "RecommendPage";

        public string Tab5Message => "Mine";

        public AppConstants.AppCodeType AppCode => AppConstants.AppCodeType.Velmenix;

        public string DefaultLoginMessage => "请使用组织邮箱或手机号注册";

        public string Live_API_Url => "https://live-events.example/azure/api/webservice.asmx";

        /// <summary>
        /// Both candidates are the same, so InAppLink is identical whichever one is chosen.
        /// </summary>
        public string InAppLink => AppConstants.GetEnviroValue("velmenix://", "velmenix://");

        public string WeChatId => "<WECHAT_APP_ID>";

        public string WeChatUnisersalLink => "https://acpqm.share2dlink.com/";

        /// <summary>
        /// With no placeholders, ShareLink is a constant.
        /// </summary>
        public string ShareLink => $"https://academyapp.velmenix.example/app/download/velmenix";

        public int LottieViewSize => 40;

        public Color MainColor => Color.FromHex("#89141A");

        public Color IntroButtonColor => Color.FromHex("#302f3a");

        public Color TintColor => Color.FromHex("#3f51b5");

        /// <summary>
        /// Follows MainColor.
        /// </summary>
        public Color TabSelectedColor => MainColor;

        public Color LivingTextBacColor => Color.FromHex("#f8d8de");

        public Color LivingNotStartedTextColor => Color.FromHex("#dd8e27");

        public Color LivingNotStartedBacTextColor => Color.FromHex("#f8e9d8");

        /// <summary>
        /// Holds the same hex as MainColor but as a separate string, so changing one does not
        /// change the other.
        /// </summary>
        public string ProfileStatusbarColor => "#89141A";

        public Color EntryBottomLineColor => Color.White;

        /// <summary>
        /// The fixed name is used only when TenantDisplayName is null.
        /// </summary>
        public string AppName => AppConstants.AppSettings.TenantDisplayName ?? "示例学院";

        /// <summary>
        /// "iOS" gets the first text; every other platform gets the second.
        /// </summary>
        public string CameraPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-相机\"选项中, 允许示例学院访问你的手机相机" : "请\"设置-应用-示例学院-相机\"选项中, 允许示例学院访问你的手机相机";

        public string PhotoPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-照片\"选项中, 允许示例学院访问你的手机照片" : "请\"设置-应用-示例学院-读写手机存储\"选项中, 允许示例学院访问你的手机相册";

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
        /// The two candidates differ, so TenancyName depends on which one GetEnviroValue returns.
        /// </summary>
        public string TenancyName => AppConstants.GetEnviroValue("velmenix", "aadglobal");

        public string Base_API_Url => AppConstants.GetEnviroValue("https://academy-api.velmenix.example/", "https://api.bopodastaging.example/");

        /// <summary>
        /// Each content key has null as its second candidate and can come back null.
        /// </summary>
        public string BannerKey => AppConstants.GetEnviroValue("banner1", null);
        public string ShowKey => AppConstants.GetEnviroValue("show", null);
        public string LiveKey => AppConstants.GetEnviroValue("live", null);
        public string VideoKey => AppConstants.GetEnviroValue("video", null);
        public string PlaylistKey => AppConstants.GetEnviroValue("HomeList", null);
        public string FirstScreenAdBannerKey => AppConstants.GetEnviroValue("Banner_Landing", null);


        public string AppCenteriOSString => AppConstants.GetEnviroValue("<APPCENTER_IOS_SECRET>", null);
        public string AppCenterAndroidString => AppConstants.GetEnviroValue("<APPCENTER_ANDROID_SECRET>", "<APPCENTER_ANDROID_SECRET_STAGING>");

        public string UserArgeenmentUrl => null;

        /// <summary>
        /// The privacy agreement is set; the user agreement is null.
        /// </summary>
        public string PrivacyArgeenmentUrl => "https://storage.velmenix.example/app/privacy.html";

        /// <summary>
        /// BrowserOpensAppUrl is fixed here, while AuthApiUrl below goes through GetEnviroValue.
        /// </summary>
        public string BrowserOpensAppUrl => "https://academyapp.velmenix.example/APP/app?url=";

        public bool HideLikeButton => true;

        public string AuthApiUrl => AppConstants.GetEnviroValue("https://academy-authbff.velmenix.example/", "https://authapi.bopodastaging.example/");
    }
}

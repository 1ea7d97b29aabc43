/*
 * Supplies the MSCalletra settings behind ITemplate: switches, tab names, colors, texts, content
 * keys and service endpoints, each recomputed on every read. It names only four tabs and derives
 * several colors from TabSelectedColor rather than MainColor. Its in-app scheme is built from
 * TenancyName, whose value AppConstants.GetEnviroValue chooses from two candidates.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Config
{
    public class MSCalletra : ITemplate
    {
        public bool ShowNavigationViewInLiveList => false;

        public bool ShowUploadVideoMenu => false;

        public bool IsMultiTagUI => true;

        public bool ShowTitleText => true;
        
        public bool IsEnabledBot => false;

        public bool IsEnabledLive => false;

        public bool IsWhiteLabelApp => true;

        public bool ShowTagsInLiveOrVideo => true;
        

        public string Tab1Message => "Home";

        public string Tab2Message => "LiveList";

        public string Tab3Message => "VideoList";

        public string Tab4Message => "Mine";

        /// <summary>
        /// A null fifth tab name leaves four named tabs.
        /// </summary>
        public string Tab5Message => null;

        public AppConstants.AppCodeType AppCode => AppConstants.AppCodeType.Calletra;

        public string DefaultLoginMessage => "请输入手机号";


        public string ShareLink => "https://aka.ms/msyunke";

        public string WeChatUnisersalLink => "https://fdb3y.share2dlink.com/";

        public string WeChatId => "<WECHAT_APP_ID>";

        /// <summary>
        /// LottieViewSize is 140 here, against 40 or 80 in the other templates.
        /// </summary>
        public int LottieViewSize => 140;

        public Color MainColor => Color.FromHex("#0078d7");

        public Color IntroButtonColor => Color.FromHex("#26000000");

        public Color TintColor => Color.FromHex("#6200ea");

        /// <summary>
        /// Here TabSelectedColor has its own value and does not follow MainColor.
        /// </summary>
        public Color TabSelectedColor => Color.FromHex("#68217a");
        public Color LivingTextBacColor => Color.FromHex("#a6d8ff");

        /// <summary>
        /// LivingNotStartedTextColor and EntryBottomLineColor follow TabSelectedColor, so one edit
        /// to it changes all three.
        /// </summary>
        public Color LivingNotStartedTextColor  => TabSelectedColor;

        public Color LivingNotStartedBacTextColor => Color.FromHex("#ebd6f0");
        public Color EntryBottomLineColor => TabSelectedColor;
        public string AppName
        {
            get
            {
                // The fixed name is used only when TenantDisplayName is null.
                return AppConstants.AppSettings.TenantDisplayName ?? "示例课堂";
            }
        }

        /// <summary>
        /// "iOS" gets the first text; any other RuntimePlatform value gets the second.
        /// </summary>
        public string CameraPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-相机\"选项中, 允许示例课堂访问你的手机相机" : "请\"设置-应用-示例课堂-相机\"选项中, 允许示例课堂访问你的手机相机";

        public string PhotoPermissionAlertMessage => Device.RuntimePlatform == "iOS" ? "请在iPhone的\"设置-隐私-照片\"选项中, 允许示例课堂访问你的手机照片" : "请\"设置-应用-示例课堂-读写手机存储\"选项中, 允许示例课堂访问你的手机相册";

        public string AppId
        {
            get
            {
                return "<APPSTORE_APP_ID>";
            }
        }

        public string InAppLink => $"{TenancyName}://";

        /// <summary>
        /// A hex string, unlike the Color-typed members.
        /// </summary>
        public string ProfileStatusbarColor => "#E6E6E6";

        public string TenantAppKey => AppConstants.GetEnviroValue("<TENANT_APP_KEY>", "12");

        public string TenantAppCode => AppConstants.GetEnviroValue("<TENANT_APP_CODE>", "DefaultApp");

        public string Base_API_Url => AppConstants.GetEnviroValue("https://api.telvalin.example/", "https://api.bopodastaging.example");
        
        public string TenancyName => AppConstants.GetEnviroValue("msyunke", "test");

        /// <summary>
        /// Each content key passes null as its second candidate, so a key can come back null when
        /// GetEnviroValue picks that one.
        /// </summary>
        public string ShowKey => AppConstants.GetEnviroValue("show", null);
        public string VideoKey => AppConstants.GetEnviroValue("video", null);
        public string LiveKey => AppConstants.GetEnviroValue("live", null);
        public string BannerKey => AppConstants.GetEnviroValue("banner1", null);
        public string PlaylistKey => AppConstants.GetEnviroValue("HomeList", null);
        public string FirstScreenAdBannerKey => AppConstants.GetEnviroValue("Banner_Landing", null);

        public string AppCenteriOSString => AppConstants.GetEnviroValue("<APPCENTER_IOS_SECRET>", "<APPCENTER_IOS_SECRET_STAGING>");
        public string AppCenterAndroidString => AppConstants.GetEnviroValue("<APPCENTER_ANDROID_SECRET>", "<APPCENTER_ANDROID_SECRET_STAGING>");

        /// <summary>
        /// Only the privacy agreement is set; the user agreement, browser-open prefix and auth
        /// endpoint are null for this tenant.
        /// </summary>
        public string PrivacyArgeenmentUrl => "https://privacy.microsoft.com/zh-cn/privacystatement";

        public string UserArgeenmentUrl => null;

        public string BrowserOpensAppUrl => null;

        public bool HideLikeButton => false;

        public string AuthApiUrl => null;
    }
}

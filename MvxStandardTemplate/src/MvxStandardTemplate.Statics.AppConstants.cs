/*
 * Static holder of app-wide enums, constants and shared state. AppInfo.Name decides two things:
 * whether ProductEnvironment is true, and which branded ITemplate AppTemplate builds.
 * GetEnviroValue uses ProductEnvironment to pick per-environment strings such as AppCode and
 * AppKey. Services are resolved from the MvvmCross IoC container on first read and cached in
 * static fields, so that first read has to come after their registration. The settable static
 * properties act as global state that any part of the app can read or overwrite.
 */
using System;
using MvvmCross;
using MvxStandardTemplate.Config;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Services.Video;
using Xamarin.Essentials;
using MvvmCross.Navigation;
using System.Text.RegularExpressions;

namespace MvxStandardTemplate
{
    public class AppConstants
    {
        public enum ChatStatus
        {
            Normal = 0,
            Blocked = 1,
            Reconnecting = 2,
            Reconnected = 3
        }

        public enum MessageType
        {
            Audio = 0,
            Photo = 1,
            File = 2,
            Movie = 3,
            Text = 4,
            Send = 5,
            Receive = 6,
            AddedGroup = 7,
            Adaptivecard = 8

        }

        /// <summary>
        /// Every value is given explicitly, so reordering members keeps their numbers; Home's 999
        /// sits outside the 0 to 21 run.
        /// </summary>
        public enum ItemType
        {
            Panel = 0,
            NormalVideo = 1,
            Playlist = 2,
            News = 3,
            Document = 4,
            Page = 5,
            Target = 6,
            Conference = 7,
            AllPanelDataFromHall = 8,
            AllPanelDataFromConference = 9,
            Booth = 10,
            Share = 11,
            Polls = 12,
            Home = 999,
            Subtitle = 13,
            Exam = 14,
            Photo = 15,
            Channel = 16,
            LiveLandingPage = 17,
            NotFount = 18,
            SpeakerPage = 19,
            User = 20,
            SpeakerInteraction = 21
        }

        /// <summary>
        /// No values are given, so numbers follow declaration order: Jallara is 0, Main is 6 and
        /// ABL is 9, and inserting a member shifts every later one.
        /// </summary>
        public enum AppCodeType
        {
            Jallara,
            Calletra,
            Telvalin,
            Velmenix,
            Melmedex,
            Oxford,
            Main,
            // White-label codes the Android head still tests for; no config of this version has them.
            NorneLor_Primary,
            DordeNex,
            ABL
        }
        public const int TrackVideoInterval = 10; // 10 seconds

        /// <summary>
        /// True only when AppInfo.Name equals one of the five product names; staging names and any
        /// unknown name give false.
        /// </summary>
        public static bool ProductEnvironment
        {
            get
            {
                switch (AppInfo.Name)
                {
                    case TelvalinProductAppName:
                    case JallaraProductAppName:
                    case CalletraProductAppName:
					case VelmenixAppName:
                    case MelmedexProductAppName:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// A null staging value falls back to the product value, so GetEnviroValue("x") returns "x"
        /// in both environments.
        /// </summary>
        public static string GetEnviroValue(string productValue, string stagingValue = null)
        {
            if (stagingValue == null) stagingValue = productValue;
            return ProductEnvironment ? productValue : stagingValue;
        }

        /// <summary>
        /// Compared exactly with AppInfo.Name; each brand's product and staging name lead to the
        /// same template.
        /// </summary>
        public const string TelvalinProductAppName = "甲方课堂";
        public const string TelvalinStagingAppName = "甲方课堂测试";
        public const string CalletraProductAppName = "乙方学院";
        public const string CalletraStagingAppName = "乙方学院测试";
        public const string JallaraProductAppName = "丙方学堂";
        public const string JallaraStagingAppName = "丙方学堂测试";
        public const string VelmenixAppName = "丁方讲堂";
        public const string VelmenixStagingAppName = "丁方讲堂测试";
        public const string MelmedexProductAppName = "Melmedex";
        public const string MelmedexStagingAppName = "Ansys测试";

        /// <summary>
        /// Shared by every branch below, so whichever template is created first is the one all
        /// later reads get.
        /// </summary>
        static ITemplate _appTemplate;

        /// <summary>
        /// Each branch returns the cached template if one exists and only builds a new one on the
        /// first read.
        /// </summary>
        public static ITemplate AppTemplate
        {
            get
            {
                switch (AppInfo.Name)
                {
                    case TelvalinProductAppName:
                    case TelvalinStagingAppName:
                        return _appTemplate ?? (_appTemplate = new Telvalin());
                    case CalletraProductAppName:
                    case CalletraStagingAppName:
                        return _appTemplate ?? (_appTemplate = new MSCalletra());
                    case JallaraProductAppName:
                    case JallaraStagingAppName:
                        return _appTemplate ?? (_appTemplate = new Jallara());
                    case VelmenixAppName:
                    case VelmenixStagingAppName:
                        return _appTemplate ?? (_appTemplate = new Velmenix());
                    case MelmedexProductAppName:
                    case MelmedexStagingAppName:
                        return _appTemplate ?? (_appTemplate = new Melmedex());
                    default:
                        // An unrecognised name gets Telvalin branding, while ProductEnvironment
                        // still treats it as staging.
                        return _appTemplate ?? (_appTemplate = new Telvalin());
                }
            }
        }

        public const bool ShowCreationTime = false;
        public const string EmailRegex = "^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}$";
        /// <summary>
        /// Digits only, 6 to 14 of them, so a leading + or any space fails, as in "+86 12345".
        /// </summary>
        public const string PhoneRegex = @"^[0-9]{6,14}$";
        /// <summary>
        /// Any 6 to 18 characters except a line break, because . does not match \n here.
        /// </summary>
        public const string PassRegex = @"^.{6,18}$";
        static Regex _emojiRegex;
        public static int AudioNewsId { get; set; }

        public enum Verification
        {
            Register,
            Forgot,
            Reset
        }

        /// <summary>
        /// Gives "bopodashare" in production and "telvalin" otherwise.
        /// </summary>
        public static string AppCode
        {
            get => GetEnviroValue("bopodashare", "telvalin");
        }
        /// <summary>
        /// Outside production this returns the same "telvalin" string as AppCode.
        /// </summary>
        public static string AppKey
        {
            get => GetEnviroValue("YOUR_APP_KEY", "telvalin");
        }

        public enum AuthType
        {
            Default,
            Phone,
            Email,
            AAD,
            AADB2C,
            None,
            UserName
        }

        public static string CurrentCity { get; set; }
        public static LocationModel CurrentLocation { get; set; }

        public const string ExclusiveKey = "Exclusive";
        public const string BannerCacheKey = "HomeBanner";
        public const string HomeViewListCacheKey = "HomeViewList";
        public const string HomeListVideoCacheKey = "HomeListVideo";
        public const string FirstScreenAdCacheKey = "FirstScreenVideoAD";
        public const string PlayListCacheKey = "Playlist";
        public const string NotificationCacheKey = "NotificationCache";
        public const string TemplateKey = "Template";
        public const string VideoTemplateKey = "VideoTemplate";
        public const string LiveTemplateKey = "LiveTemplate";
        public const string VideoListRecommendVideoCacheKey = "VideoListRecommendVideo";
        public const string VideoFeaturedCacheKey = "VideoFeatured";
        public const string VideoListFeaturedCacheKey = "VideoListFeatured";
        public const string SettingsKey = "SettingsKey";
        public const string ProvidersKey = "ProvidersKey";
        public const string ChannelsKey = "ChannelsKey2";
        public const string ConferenceListKey = "ConferenceListKey";
        /// <summary>
        /// An untyped slot shared across the app, so readers have to cast it to whatever type was
        /// stored.
        /// </summary>
        public static object Parameter { get; set; }
        public const string ConferenceMenuKey = "ConferenceMenus";
        public const string AllowPrivacyKey = "AllowPrivacy";
        public const string AllSearchMode = "All";
        public const string EventsSearchMode = "Events";
        public static bool NotificationChanged { get; set; }

        public static ScanRegisterModel ScanRegisterModel { get; set; }

		public const string LiveListPage = "LiveList";
        public const string VideoListPage = "VideoList";
        public const string NewsListPage = "NewsList";
        public const string MainListPage = "MainList";
        public const string ConferenceListPage = "ConferenceList";
        public const string BotPage = "Bot";
        public const string MinePage = "Mine";
        public const string HomePage = "Home";
        public const string DocumentPage = "DocumentPage";
        public const string RecommendPage = "RecommendPage";
        public static string[] FileTypes = new string[]{"xls", "xlsx", "ppt", "pptx", "doc", "docx" };

        public static string[] UnsupFileTypes = new string[] { "zip", "rar", "7z" };

        public enum LoadMoreStatus
        {
            StausDefault,
            StausLoading,
            StausNodata,
            StausEnd,
            StausFail,
            StausError,
            StausNologin
        }

        public const string ErrorImage = "error";
        public const string ErrorText = "遇到错误，点击页面重试";

        public const string NoNetworkImage = "network_no";
        public const string NoNetworkText = "请连接网络后点击页面重试";

        /// <summary>
        /// OffLine is 9, and no member holds 6 to 8.
        /// </summary>
        public enum LiveState
        {
            NotStarted = 0,
            WatchInAdvance = 1,
            WaitingToStart = 2,
            WatchLiveNow = 3,
            NoLiveBroadcast = 4,
            WatchReview = 5,
            OffLine = 9
        }

        /// <summary>
        /// Init to Quit are numbered 0 to 5. Each alias equals an earlier member: Loading is 1,
        /// Complete is 4 and Jump is 5. A switch therefore cannot have case labels for both an
        /// alias and its original.
        /// </summary>
        public enum PlayStatus
        {
            Init,
            Buffering,
            Playing,
            Pause,
            End,
            Quit,
            // The Android head's names (another version) for Buffering, End and Quit.
            Loading = Buffering,
            Complete = End,
            Jump = Quit
        }

        // The player layout's type and state codes under the Android head's names (another version):
        // 005's VideoType.OnlyAudio and PlayerStates values.
        public enum ExoPlayerType { PlayNewsAudio = 7 }
        public enum ExoPlayerUIState { Loading = 1, Playing = 2, Pause = 3, Completion = 6 }

        public enum InputType
        {
            Question,
            Cancel,
            Edit,
            Comment,
            Publish,
            Answer
        }

        /// <summary>
        /// These numbers match ItemType: Panel 0, NormalVideo 1, News 3, Document 4 and Conference
        /// 7.
        /// </summary>
        public const int TrackerPanel = 0;
		public const int TrackerVideo = 1;
        public const int TrackerNews = 3;
        public const int TrackerSharedFile = 4;
        public const int TrackerConference = 7;

        /// <summary>
        /// Read again on each access rather than stored.
        /// </summary>
        public static string DefaultFont => Xamarin.Forms.Font.Default.FontFamily;

        static SessionModel _appSession;
        /// <summary>
        /// Created on first read with a new GUID and DateTime.Now, then kept for the rest of the
        /// process. DateTime.Now is local time, and the UTC JSON default set in App converts it
        /// when it is serialized.
        /// </summary>
        public static SessionModel AppSession
        {
            get
            {
                if (_appSession == null)
                {
                    _appSession = new SessionModel()
                    {
                        Id = Guid.NewGuid().ToString(),
                        CreationTime = DateTime.Now
                    };
                }
                return _appSession;
            }
        }

        public const string SearchTypePanel = "Panel";
        public const string SearchTypeUnit = "Unit";
        public const string SearchTypePlaylist = "Playlist";
        public const string SearchTypeNews = "News";
        public const string SearchTypeQuestion = "Question";
        public const string SearchTypeAnswer = "Answer";
        public const string SearchTypeDocument = "Document";

        public const string ItemTypeSummit = "Summit";
        public const string ItemTypeDocument = "Document";

        public const string ChoiceQuize = "ChoiceQuize";
        public const string SubjectiveQuize = "SubjectiveQuize";

        public static bool IsNewUser { get; set; }
        public static bool IsNewsDetailDestroy { get; set; }

        public static bool BackAfterLoggedIn { get; set; }

        public static bool IsBackFromLoginPage { get; set; }

        public static bool InstallTBSX5Finish { get; set; }

        #region IoC Services

        /// <summary>
        /// The three service properties below resolve their interface from Mvx.IoCProvider on first
        /// read and return the cached instance afterwards.
        /// </summary>
        static IAppSettings _iAppSettings;

        public static IAppSettings AppSettings
        {
            get => _iAppSettings ?? (_iAppSettings = Mvx.IoCProvider.Resolve<IAppSettings>());
        }


        static IDeviceService _deviceService;

        public static IDeviceService DeviceService
        {
            get => _deviceService ?? (_deviceService = Mvx.IoCProvider.Resolve<IDeviceService>());
        }

        static IMvxNavigationService _navigationService;

        public static IMvxNavigationService NavigationService
        {
            get => _navigationService ?? (_navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>());
        }

		/// <summary>
		/// Built on first read and reused afterwards.
		/// </summary>
		public static Regex EmojiRegex
		{
			get => _emojiRegex?? (_emojiRegex = new Regex("/(\u00a9|\u00ae|[\u2000-\u3300]|\ud83c[\ud000-\udfff]|\ud83d[\ud000-\udfff]|\ud83e[\ud000-\udfff])/g"));
		}

        static string _eventHubName;
        /// <summary>
        /// Copied from AppSettings on first read. A null value is not cached, so AppSettings is
        /// asked again until it returns a value; EventHubEndpoint works the same way.
        /// </summary>
        public static string EventHubName
        {
            get => _eventHubName ?? (_eventHubName = AppSettings.EventHubName); 
        }
        static string _eventHubEndpoint;
        public static string EventHubEndpoint
        {
            get => _eventHubEndpoint ?? (_eventHubEndpoint = AppSettings.EventHubEndpoint);
        }

        #endregion
		
    }
}

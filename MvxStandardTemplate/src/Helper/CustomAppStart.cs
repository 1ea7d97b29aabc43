/*
 * Runs the MvvmCross app start. The first StartAsync call runs Application.Startup and then picks
 * the first screen from saved settings: the intro page on first login, Init when logged in,
 * third-party login for the Velmenix white-label code, Init for any other white-label app, and the
 * index page otherwise. Init on Android may show a cached startup ad before the root page. Any
 * later StartAsync call only routes the hint to a detail page through StartApp. An interlocked
 * flag tells a first start from a repeat, and ResetStart clears that flag.
 */
using MonkeyCache.FileStore;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{


    /// <summary>
    /// 重写此类以支持导航
    /// </summary>
    public class CustomAppStart : IMvxAppStart
    {
        /// <summary>
        /// Start flag, 0 before the first start and 1 after it. It is an int so that Interlocked
        /// can swap it atomically.
        /// </summary>
        private int startHasCommenced;
        protected readonly IMvxApplication Application;
        protected readonly IMvxNavigationService NavigationService;
        private readonly ITrackerService _trackerService;

        protected Task NavigateToFirstViewModel(object hint = null)
        {
            // App opens are tracked only when a tenancy name is set and the user id is positive.
            if (!string.IsNullOrEmpty(AppConstants.AppTemplate.TenancyName) && AppConstants.AppSettings.UserId > 0)
            {
                _trackerService.AppOpenTimes();
            }
            //First Login
            if (AppConstants.AppSettings.IsFirstLogin)
            {
                NavigationService.Navigate<IntroViewModel>();
            }
            else if (AppConstants.AppSettings.HasLogined)
            {
                Init(hint);
            }
            else
            {
                if (AppConstants.AppTemplate.IsWhiteLabelApp)
                {
                    if(AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                    {
                        NavigationService.Navigate<LoginByThirdPartyViewModel>();
                    }
                    else
                    {
                        Init(hint);
                    }
                }
                else
                {
                    NavigationService.Navigate<TelvalinIndexViewModel>();
                }
            }

            // The navigation calls above are started but not awaited, so the returned task is
            // already complete.
            return Task.FromResult(true);
        }

        private void Init(object hint)
        {
            var appSessionCreationTime = AppConstants.AppSession.CreationTime;

            // IOS 在冷启动时会触发两次 SessionCreationTime 更改，第一个数据是错误的
            if (Device.RuntimePlatform == Device.Android)
            {
                // The ad lookup runs on a pool thread, so Init returns before any navigation
                // happens.
                Task.Run(async () =>
                {
                    var adBanner = await InitAd();

                    // With no cached ad, or an ad whose image and video URLs are both blank,
                    // startup goes straight to the root page and routes the hint there.
                    if (adBanner == null || (string.IsNullOrWhiteSpace(adBanner.ImageURL) && string.IsNullOrWhiteSpace(adBanner.VideoURL)))
                    {
                        NavigationService.Navigate<RootViewModel>();
                        StartApp(hint);
                        return;
                    }

                    // StartApp is not called on this path, so the hint travels to the ad page
                    // inside StartupAdModel.Hint.
                    await NavigationService.Navigate<StartupAdPageViewModel, StartupAdModel>(new StartupAdModel
                    {
                        Banner = adBanner,
                        Hint = hint
                    });
                });
            }
            else
            {
                NavigationService.Navigate<RootViewModel>();
                StartApp(hint);
            }
        }

        /// <summary>
        /// Does nothing unless the hint is an AppStartModel. ID and QAId are parsed with int.Parse,
        /// so a non-numeric value throws FormatException. For example, StartType.Live with ID "42"
        /// opens LiveDetailViewModel with a LiveListModel whose Id is 42.
        /// </summary>
        private void StartApp(object hint = null)
        {
            if (hint != null &&
                     hint is AppStartModel appStartModel)
            {
                switch (appStartModel.StartType)
                {
                    case StartType.Live:
                        NavigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel { Id = int.Parse(appStartModel.ID) });
                        break;
                    case StartType.Activity:
                        NavigationService.Navigate<ActivityDetailViewModel, ActivityListModel>(new ActivityListModel { Id = int.Parse(appStartModel.ID) });
                        break;
                    case StartType.Play:
                    // Play and Unit both open the video detail page.
                    case StartType.Unit:
                        NavigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = int.Parse(appStartModel.ID) });
                        break;
                    case StartType.Ad:
                        NavigationService.Navigate<LiveExternalViewModel, LiveExternalModel>(new LiveExternalModel { ExternalLiveWebUrl = appStartModel.AdLink });
                        break;
                    case StartType.QA:
                        // A QA link opens the live detail page only when QAType is Live; any other
                        // QAType opens the video detail page. Both carry the question id from
                        // QAId.
                        if (appStartModel.QAType == StartType.Live)
                            AppConstants.NavigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel { Id = int.Parse(appStartModel.ID), Question = new QuestionModel { Id = int.Parse(appStartModel.QAId) } });
                        else
                            AppConstants.NavigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = Convert.ToInt32(appStartModel.ID), Question = new QuestionModel { Id = int.Parse(appStartModel.QAId) } });
                        break;
                    case StartType.News:
                        AppConstants.NavigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel { Id = int.Parse(appStartModel.ID) });
                        break;
                    case StartType.Conference:
                        AppConstants.NavigationService.Navigate<ConferenceDetailViewModel, Model.Conference.ConferenceListModel>(new Model.Conference.ConferenceListModel { Id = int.Parse(appStartModel.ID) });
                        break;

                    // Open, and any type not listed here, leaves navigation unchanged.
                    case StartType.Open:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the ad from the MonkeyCache barrel. A video URL takes precedence: if one is set,
        /// only the video cache is checked. Null is returned when the needed media is not cached. A
        /// banner with neither URL is returned as is, and Init then treats it as having no ad.
        /// </summary>
        private async Task<Banner> InitAd()
        {
            var adBanner = Barrel.Current.Get<Banner>("FirstScreenVideoAD");

            if (adBanner == null)
            {
                return null;
            }

            var videoUrl = adBanner?.VideoURL;
            var imageURL = adBanner?.ImageURL;
            if (!string.IsNullOrEmpty(videoUrl))
            {
                if (!AppConstants.DeviceService.CheckAdVideoCache(videoUrl))
                {
                    return null;
                }
            }
            else if (!string.IsNullOrEmpty(imageURL))
            {
                // 只有当广告为图片时执行图片缓存
                var result = await AppConstants.DeviceService.CheckAdImageCache(imageURL);
                if (!result)
                {
                    return null;
                }
            }

            return adBanner;
        }

        public CustomAppStart(IMvxApplication application, IMvxNavigationService navigationService, ITrackerService trackerService)
        {
            Application = application;
            NavigationService = navigationService;
            _trackerService = trackerService;
        }

        public void Start(object hint = null)
        {
            // Blocks the caller until StartAsync finishes.
            StartAsync(hint).GetAwaiter().GetResult();
        }

        public async Task StartAsync(object hint = null)
        {
            // CompareExchange writes 1 only when the flag is 0 and returns the old value. The
            // first call sees 0 and does the full startup; a later call sees 1 and only routes the
            // hint.
            if (Interlocked.CompareExchange(ref startHasCommenced, 1, 0) == 1)
            {
                StartApp(hint);
                return;
            }

            var applicationHint = ApplicationStartup(hint);

            await NavigateToFirstViewModel(applicationHint);
        }

        /// <summary>
        /// An override can run extra startup work or replace the hint before the first screen is
        /// chosen.
        /// </summary>
        protected virtual object ApplicationStartup(object hint = null)
        {
            Application.Startup();
            return hint;
        }

        public virtual bool IsStarted => startHasCommenced != 0;

        public virtual void ResetStart()
        {
            // Reset runs before the flag is cleared, so the next StartAsync repeats the full
            // startup.
            Reset();

            Interlocked.Exchange(ref startHasCommenced, 0);
        }

        protected virtual void Reset()
        {
            Application.Reset();
        }
    }
}

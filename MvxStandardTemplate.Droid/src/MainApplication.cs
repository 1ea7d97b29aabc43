/*
 * Android application class that sets up the dialog, current-activity, file cache, image loading
 * and App Center libraries at startup. It then registers itself with the two player singletons and
 * the player settings singleton so it receives their callbacks. As an activity lifecycle listener,
 * it keeps the current-activity plugin pointed at the latest created, started or resumed activity,
 * counts started activities, and collects player screens in Activities. Player heartbeats and
 * errors go to ReadHistoryHelper, and progress is broadcast through MessagingCenter.
 * Floating-widget clicks open a detail view model chosen by content type, and the player settings
 * are read from and cleared in AppConstants.AppSettings.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Android.App;
using Android.Runtime;
using Acr.UserDialogs;
using Android.OS;
using FFImageLoading.Forms.Platform;
using MonkeyCache.FileStore;
using Plugin.CurrentActivity;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Plugin.Visibility.Platforms.Android;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Droid.Pages;
using Xamarin.Forms;
using MvxStandardTemplate.Services;
using Xamarin.CommunityToolkit.Effects;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.Droid
{
    [Application]
    public class MainApplication : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks, ITrackVideoListener, IExoPlayerSettingsListener
    {
        /// <summary>
        /// Xamarin.Android calls this constructor to create the managed object for the Java-side
        /// application instance, and the body adds nothing.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transer) : base(handle, transer)
        {
        }

        /// <summary>
        /// Holds player activities added in OnActivityStarted and removed in OnActivityDestroyed,
        /// and stays null until OnCreate runs.
        /// </summary>
        public List<Activity> Activities { get; internal set; }
        public static bool IsFirstRun { get; set; }

        /// <summary>
        /// Incremented in OnActivityStarted and decremented in OnActivityStopped, so with two
        /// started activities and one stopped it reads 1.
        /// </summary>
        public static int ActivityCount { get; private set; }

        public override void OnCreate()
        {
            base.OnCreate();
            // The list must exist before lifecycle callbacks are registered, because
            // OnActivityStarted adds to it.
            Activities = new List<Activity>();
            RegisterActivityLifecycleCallbacks(this);
            // Register UserDialogs
            UserDialogs.Init(this);

            // Regist CurrentActivity
            CrossCurrentActivity.Current.Init(this);

            //init FyleStore
            Barrel.ApplicationId = PackageName;

            //Init FFImageLoading
            CachedImageRenderer.Init(true);

            // App Center starts with analytics and crash reporting, using the key held in
            // AppConstants.
            AppCenter.Start(AppConstants.AppTemplate.AppCenterAndroidString,
                typeof(Analytics), typeof(Crashes));

            // This application receives heartbeats and errors from both the standard and the
            // portrait player.
            ExoPlayerManager.Instance.AddTrackVideoListener(this);
            ExoPlayerPortraitMode.Instance.AddTrackVideoListener(this);
            // The settings listener lets the player read FloatingWidgetPermission and
            // EnableBackgroundPlay and call the two disable methods below.
            ExoPlayerSettings.Instance.AddExoPlayerSettingsListener(this);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            // Removes the lifecycle callbacks registered in OnCreate.
            UnregisterActivityLifecycleCallbacks(this);
        }

        #region Android Activity Life Cycle
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Setting the activity here points the plugin at a new activity before it has started.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            // Remove returns false without error for activities that were never added, so
            // non-player activities pass through harmlessly.
            Activities.Remove(activity);
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            // This counts started, not yet stopped activities, so 0 means no activity is visible.
            ActivityCount++;
            // Only player screens, matched by type or by the player page title, are kept in
            // Activities.
            if ((activity is VideoDetailsPage || activity is LiveDetailPage || activity.Title == GetString(Resource.String.player_pageName)) && !Activities.Contains(activity))
            {
                // OnActivityStarted runs again each time a stopped activity restarts, so the
                // Contains check keeps a player screen from being listed twice.
                Activities.Add(activity);
            }

            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
            // When activity A opens B, B starts first, so the count goes 1, 2 and then back to 1
            // when A stops, and it does not drop to 0 in between.
            ActivityCount--;
        }
        #endregion

        #region AppCenter Tracke Error
        public void TrackError(string title, Exception error)
        {
            // Errors from the players are passed unchanged to CommonHelper.
            CommonHelper.TrackError(title, error);
        }
        #endregion

        #region ITrackVideoListener
        /// <summary>
        /// The heartbeat interval is in milliseconds: 10 seconds.
        /// </summary>
        public int TrackVideoInterval => 10 * 1000;

        /// <summary>
        /// isLive selects the Panel item type, otherwise NormalVideo, and the remaining arguments
        /// are passed to the helper in its own order.
        /// </summary>
        public void TrackVideoHeartbeat(int id, int progress, int videoDuration, bool isFullScreen, bool isLive, bool isLiving, int videoLength, string title, DateTime createTime, int videoStatus, string videoQuality)
        {
            //创建在线观看统计
            ReadHistoryHelper.TrackVideoHeartbeat(id, isLive ? AppConstants.ItemType.Panel : AppConstants.ItemType.NormalVideo, title, createTime, videoDuration, progress, isFullScreen, isLiving, videoLength, videoStatus, videoQuality);
        }

        /// <summary>
        /// Uses the same isLive mapping to an item type as the heartbeat, with the optional flags
        /// defaulting to false.
        /// </summary>
        public void TrackVideoPlayError(int id, int progress, string errorCode, string errorMsg, bool isFullScreen = false, bool isLive = false, bool isLiving = false)
        {
            //统计播放器错误
            ReadHistoryHelper.TrackError(id, progress, errorCode, errorMsg, isLive ? AppConstants.ItemType.Panel : AppConstants.ItemType.NormalVideo, isFullScreen, isLiving);
        }

        public void TrackProgressChanged(double progress)
        {
            // The progress value is broadcast to Forms subscribers under the
            // "PlayerUpdatedProgress" key.
            MessagingCenter.Send<App, double>(App.AppInstance, "PlayerUpdatedProgress", progress);

        }

        public void StopTracker()
        {
            // The tracker service is resolved from the MvvmCross container on each call and stops
            // tracking the item with the fixed AudioNewsId as a news item.
            Mvx.IoCProvider.Resolve<ITrackerService>().StopTracker(AppConstants.AudioNewsId, AppConstants.ItemType.News);
        }

        public void DisableFloatingWidgetPermission()
        {
            // FloatingWidgetPermission reads this same setting, so it returns false from now on.
            AppConstants.AppSettings.EnabledFloatinPlay = false;       
        }

        public bool FloatingWidgetPermission => AppConstants.AppSettings.EnabledFloatinPlay;

        public bool EnableBackgroundPlay => AppConstants.AppSettings.EnableBackgroundPlay;

        public void OnFloatingWidgetClicked(int videoType, int videoId, string videoImage, int videoPlaylistId)
        {
            // Content type codes are 1 activity, 2 live, 3 video (carrying its playlist) and 7
            // news. Any other value opens nothing.
            switch (videoType)
            {
                case 1:
                    // The activity case is the only one that sets IsActivity to true on its model.
                    AppConstants.NavigationService.Navigate<ActivityDetailViewModel, ActivityListModel>(
                         new ActivityListModel
                         {
                             Id = videoId,
                             IsActivity = true,
                             ImageUrl = videoImage,
                         });
                    break;
                case 2:
                    AppConstants.NavigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel
                    {
                        Id = videoId,
                        LiveImage = videoImage,
                    });
                    break;
                case 3:
                    // The video case is the only one that passes videoPlaylistId on to its model.
                    AppConstants.NavigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
                    {
                        Id = videoId,
                        VideoImage = videoImage,
                        PlaylistId = videoPlaylistId
                    });
                    break;
                case 7:
                    AppConstants.NavigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel
                    {
                        Id = videoId,
                    });
                    break;
                default:
                    break;
            }
        }

        public void DisableBackgroundPlay()
        {
            // EnableBackgroundPlay reads this same setting, so the player sees background play as
            // off from then on.
            AppConstants.AppSettings.EnableBackgroundPlay = false;
        }
        #endregion

    }
}

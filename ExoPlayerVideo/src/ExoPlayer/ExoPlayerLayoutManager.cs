/*
 * Runs the player's screen-level behaviour that sits outside the player view: leaving playback,
 * switching to background audio with an ongoing notification, and overlaying a watermark. One
 * shared manager holds the current ExoPlayerLayout in FirstFloor, and most methods read its UI
 * state to pick a path. HandlePausingUI or the nested receiver call CreateNotification, whose
 * buttons broadcast "play", "pause" or "close" back to that receiver, which updates FirstFloor and
 * rebuilds the notification. The RemoteViews, builder and NotificationManager are created on the
 * first CreateNotification call and reused on every later one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using MvxStandardTemplate.Droid.Controls;
using Plugin.CurrentActivity;

namespace ExoPlayerVideo.ExoPlayer
{
    public class ExoPlayerLayoutManager
    {
        /// <summary>
        /// Handles the broadcasts fired by the notification's body and buttons, choosing a branch
        /// by the intent's action string.
        /// </summary>
        [BroadcastReceiver]
        private class NotificationClickReceiver : BroadcastReceiver
        {
            private static NotificationClickReceiver _instance;
            /// <summary>
            /// Created on first use and reused, so every RegisterReceiver call in
            /// CreateNotification registers this same object.
            /// </summary>
            public static NotificationClickReceiver Instance => _instance ?? (_instance = new NotificationClickReceiver());
            public override void OnReceive(Context context, Intent intent)
            {
                // Any exception thrown by a branch is swallowed, so a failing tap has no visible
                // effect.
                try
                {
                    if (intent.Action == "pause")
                    {
                        // Pause tap: the UI is marked paused, then the notification is redrawn
                        // with a play icon whose button will broadcast "play".
                        ExoPlayerLayoutManager.Instance.FirstFloor.SetUIState(PlayerStates.Paused);
                        ExoPlayerLayoutManager.Instance.CreateNotification(Resource.Drawable.play, "play");
                    }
                    else if (intent.Action == "play")
                    {
                        // Play tap: the notification switches to a pause button before
                        // ClickToPause is called on the layout.
                        ExoPlayerLayoutManager.Instance.CreateNotification(Resource.Drawable.pause, "pause");
                        ExoPlayerLayoutManager.Instance.FirstFloor.ClickToPause();
                    }
                    else if (intent.Action == "close")
                    {
                        // Close tap removes notification id 0 and leaves the layout in the paused
                        // state.
                        ExoPlayerLayoutManager.Instance.CancelNotification();
                        ExoPlayerLayoutManager.Instance.FirstFloor.SetUIState(PlayerStates.Paused);
                    }
                    else
                    {
                        // Any other action, such as the "NotificationClick" body tap, leaves
                        // audio-only mode and moves the app's first task to the front. The break
                        // stops after one task.
                        ExoPlayerManager.Instance.PlayOnlyAudio(false);
                        var activityManager = (ActivityManager)Application.Context.GetSystemService(Context.ActivityService);
                        var appTasks = activityManager.AppTasks;
                        foreach (var task in appTasks)
                        {
                            activityManager.MoveTaskToFront(task.TaskInfo.Id, 0);
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Action broadcast by a tap on the notification body. It is also used as the notification
        /// channel's name.
        /// </summary>
        private const string NotificationClick = "NotificationClick";
        private static ExoPlayerLayoutManager mInstance;
        private RemoteViews contentView;
        private NotificationCompat.Builder builder;
        private NotificationManager notifyManager;
        /// <summary>
        /// Button actions that already have a receiver registration, so each action string is
        /// registered only once.
        /// </summary>
        private readonly HashSet<string> registeredActions = new HashSet<string>();

        public ExoPlayerLayout FirstFloor { get; set; }

        /// <summary>
        /// Reports false when no layout is attached.
        /// </summary>
        public bool IsFullScreen => FirstFloor != null && FirstFloor.IsFullScreen;

        public static ExoPlayerLayoutManager Instance
        {
            get
            {
                if (mInstance == null) mInstance = new ExoPlayerLayoutManager();

                return mInstance;
            }
        }

        #region Back navigation

        /// <summary>
        /// Checks run in order. Fullscreen only leaves fullscreen. An active floating window clears
        /// its flag and goes back. Non-live, unpaused, unended playback with a player and float
        /// play enabled moves to a floating window. Otherwise the activity goes back and the player
        /// is released.
        /// </summary>
        public async void QuitPlayback()
        {
            try
            {
                if (IsFullScreen)
                {
                    HandleBack();
                }
                else
                {
                    if (FloatingWidgetService.Instance.IsFloat)
                    {
                        FloatingWidgetService.Instance.IsEnterFloatWidget = false;
                        CrossCurrentActivity.Current.Activity.OnBackPressed();
                        return;
                    }

                    // Content with a timeline lead event counts as live and never goes into the
                    // floating window.
                    var isLive = FirstFloor != null && FirstFloor.HasTimeLineLeadEvent;
                    if (ExoPlayerSettings.Instance.EnableFloatWidgetPlay && FirstFloor != null && !isLive && FirstFloor.UiState != PlayerStates.Paused && FirstFloor.UiState != PlayerStates.Ended
                                                                         && ExoPlayerManager.Instance.SimpleExoPlayer != null)
                    {
                        FloatingWidgetService.Instance.AddView();
                    }
                    else
                    {
                        CrossCurrentActivity.Current.Activity.OnBackPressed();

                        // A paused audio-only stream keeps its player and is not released here.
                        if (FirstFloor.VideoType == VideoType.OnlyAudio && FirstFloor.UiState == PlayerStates.Paused) return;

                        // The player is released 200 ms after the back press rather than
                        // immediately.
                        await Task.Delay(200);
                        ExoPlayerManager.Instance.ReleasePlayer();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Always returns true, so the caller treats the back press as consumed.
        /// </summary>
        public bool HandleBack()
        {
            FirstFloor?.NotFullVideo();
            return true;
        }

        /// <summary>
        /// After a 500 ms delay, the state is re-read. Nothing happens if the player is floating,
        /// no layout or player exists, or playback has ended or failed.
        /// </summary>
        public async void HandlePausingUI(bool enableBackgroundPlay)
        {
            await Task.Delay(500);
            if (FloatingWidgetService.Instance.IsFloat || FirstFloor == null || FirstFloor.UiState == PlayerStates.Ended || FirstFloor.UiState == PlayerStates.Error
                                                      || ExoPlayerManager.Instance.SimpleExoPlayer == null)
                return;

            // Background play needs the global setting, a player that is not inside a list, and
            // the caller's flag. Otherwise the UI is simply marked paused.
            if (ExoPlayerSettings.Instance.EnableBackgroundPlay && !FirstFloor.IsPlayInList && enableBackgroundPlay)
            {
                ExoPlayerSettings.Instance.IsInBackgroundPlay = true;
                string action;
                int resourceId;

                // Buffering counts as playing, so the notification offers a pause button that
                // broadcasts "pause".
                if (FirstFloor.UiState == PlayerStates.Playing || FirstFloor.UiState == PlayerStates.Buffering)
                {
                    action = "pause";
                    resourceId = Resource.Drawable.pause;
                }
                else
                {
                    action = "play";
                    resourceId = Resource.Drawable.play;
                }

                CreateNotification(resourceId, action);
            }
            else
            {
                FirstFloor.SetUIState(PlayerStates.Paused);
            }
        }

        #endregion

        /// <summary>
        /// The first call builds the shared notification parts. Every call sets the button icon and
        /// action, refreshes the title, posts the notification and switches to audio-only playback.
        /// </summary>
        public void CreateNotification(int resId, string action)
        {
            if (notifyManager == null)
            {
                // A tap on the notification body broadcasts this action, which the receiver
                // handles in its final branch.
                var intentNotification = new Intent(NotificationClick);
                var openAppPendingIntent = PendingIntent.GetBroadcast(Application.Context, 0, intentNotification, 0);

                var filter = new IntentFilter();
                filter.AddAction(NotificationClick);
                // The body and close registrations sit inside the null check, so they happen only
                // on the first call.
                Application.Context.RegisterReceiver(NotificationClickReceiver.Instance, filter);

                contentView = new RemoteViews(Application.Context.PackageName, Resource.Layout.NotificationView);

                var closeIntent = new Intent("close");
                var closePendingIntent = PendingIntent.GetBroadcast(Application.Context, 0, closeIntent, 0);
                contentView.SetOnClickPendingIntent(Resource.Id.btnClose, closePendingIntent);

                var closeFilter = new IntentFilter();
                closeFilter.AddAction("close");
                Application.Context.RegisterReceiver(NotificationClickReceiver.Instance, closeFilter);

                // Set app logo
                contentView.SetImageViewBitmap(Resource.Id.imgIcon, GetIconBitmap());

                notifyManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
                builder = new NotificationCompat.Builder(Application.Context, Application.Context.PackageName)
                          .SetSound(null)
                          .SetCustomContentView(contentView)
                          .SetContentIntent(openAppPendingIntent);
                // Channels exist from Android 8.0 (API 26) on. The channel id is the package name,
                // matching the builder's channel id, and sound is turned off.
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.O)
                {
                    var notificationChannel = new NotificationChannel(Application.Context.PackageName, NotificationClick, NotificationImportance.Default);
                    notificationChannel.SetSound(null, null);
                    notifyManager.CreateNotificationChannel(notificationChannel);
                }
            }

            var intenAction = new Intent(action);
            // Every broadcast uses request code 0, so the PendingIntents are told apart only by
            // their action strings.
            var actionPendingIntent = PendingIntent.GetBroadcast(Application.Context, 0, intenAction, 0);

            // HashSet.Add returns false for an action already present, so toggling between play
            // and pause does not register the receiver again.
            if (registeredActions.Add(action))
            {
                var filterAction = new IntentFilter();
                filterAction.AddAction(action);
                Application.Context.RegisterReceiver(NotificationClickReceiver.Instance, filterAction);
            }

            contentView.SetImageViewResource(Resource.Id.btnPause, resId);
            contentView.SetOnClickPendingIntent(Resource.Id.btnPause, actionPendingIntent);
            // The title is read from FirstFloor on each call, so a layout must be attached before
            // a notification is created.
            contentView.SetTextViewText(Resource.Id.txtTitle, FirstFloor.VideoTitle);

            builder.SetSmallIcon(Resource.Drawable.play);

            var notification = builder.Build();
            // Assigning NoClear replaces the builder's flags, so "clear all" does not remove the
            // notification.
            notification.Flags = NotificationFlags.NoClear;
            // Id 0 is reused, so each post replaces the previous notification, and
            // CancelNotification removes the same id.
            notifyManager.Notify(0, notification);

            ExoPlayerManager.Instance.PlayOnlyAudio(true);
        }

        public void CancelNotification()
        {
            // Audio-only content stays in audio-only mode. Video content returns to normal output.
            if (FirstFloor != null && !FirstFloor.IsAudioOnly)
                ExoPlayerManager.Instance.PlayOnlyAudio(false);

            ExoPlayerSettings.Instance.IsInBackgroundPlay = false;
            var notificationManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
            notificationManager.Cancel(0);
        }

        /// <summary>
        /// Add watermark on playerView
        /// </summary>
        public void AddWatermark()
        {
            // The views are added on the UI thread. Nothing is added if the type or the value is
            // empty. The type "Logo" treats Watermark as an image address, and any other type
            // shows it as text.
            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                if (string.IsNullOrEmpty(FirstFloor.WatermarkType) || string.IsNullOrEmpty(FirstFloor.Watermark))
                    return;

                if (FirstFloor.WatermarkType == "Logo")
                {
                    var paramsImage = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, Utils.DpToPixels(24))
                    {
                        Gravity = GravityFlags.Right
                    };
                    paramsImage.SetMargins(0, Utils.DpToPixels(10), Utils.DpToPixels(10), 0);
                    var ivWatermark = new ImageBindingView(Application.Context);
                    // The image request adds a height hint in pixels for 24 dp. For example, at a
                    // density of 2 this becomes "?basic=48h".
                    ivWatermark.LoadImage($"{FirstFloor.Watermark}?basic={Utils.DpToPixels(24)}h");
                    ExoPlayerManager.Instance.PlayerView.OverlayFrameLayout.AddView(ivWatermark, paramsImage);
                }
                else
                {
                    var paramsImage = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                    {
                        Gravity = GravityFlags.Right
                    };
                    paramsImage.SetMargins(0, Utils.DpToPixels(10), Utils.DpToPixels(10), 0);
                    var tvWatermark = new TextView(Application.Context){ Text = FirstFloor.Watermark};
                    tvWatermark.SetTextColor(Color.White);
                    tvWatermark.SetPadding(Utils.DpToPixels(5), 0, Utils.DpToPixels(5), 0);
                    tvWatermark.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    tvWatermark.SetBackgroundResource(Resource.Drawable.xml_watermark_bg);
                    ExoPlayerManager.Instance.PlayerView.OverlayFrameLayout.AddView(tvWatermark, paramsImage);
                }
            });
        }

        /// <summary>
        /// Returns the app icon as a bitmap. It returns null if the lookup fails or the icon is not
        /// a BitmapDrawable, because the cast then throws into the catch.
        /// </summary>
        private Bitmap GetIconBitmap()
        {
            try
            {
                var pm = Application.Context.PackageManager;
                var appInfo = pm.GetApplicationInfo(Application.Context.PackageName, 0);
                var icon = pm.GetApplicationIcon(appInfo);

                return ((BitmapDrawable)icon).Bitmap;
            }
            catch
            {
                return null;
            }
        }
    }
}

/*
 * Shows a startup advertisement, either a muted ExoPlayer video or a Glide-loaded image, chosen by
 * which URL the view model supplies, with video taking precedence. A one-second Timer counts down
 * the skip label. When it reaches zero, when skip is tapped, or when the video ends or fails,
 * control goes to StartApp, which releases the timer and player, navigates to RootViewModel and
 * passes a start model to IMvxAppStart. Lifting a finger off the ad, when a link URL exists,
 * starts the app with an AdLink start model instead. Release runs from both StartApp and
 * OnDestroy, and nulls its fields so a second call does nothing.
 */
using System;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Upstream;
using ExoPlayerVideo;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.ViewModels;
using Android.Net;
using Android.Runtime;
using Android.Graphics;
using Android.Util;
using Java.Net;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(Label = "Ad", Theme = "@style/Theme.ImageViewer", NoHistory = true)]
    public class StartupAdPage : MvxActivity<StartupAdPageViewModel>, IPlayerEventListener, View.IOnTouchListener
    {

        /// <summary>
        /// Per-activity cookie manager; its policy is set in OnCreate before ShowVideo installs it
        /// as the process-wide default cookie handler used by the player's HTTP requests.
        /// </summary>
        private readonly CookieManager DEFAULT_COOKIE_MANAGER = new CookieManager();

        private TextView btnSkip;
        /// <summary>
        /// Seconds left before the app starts on its own; seeded from the view model, then
        /// decremented once per timer tick on the UI thread.
        /// </summary>
        private int noSkipSeconds;
        private PlayerView playerView;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, hence RunOnUiThread below; null
        /// means the countdown has not started yet or has been released.
        /// </summary>
        private Timer timer;
        private SimpleExoPlayer simpleExoPlayer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ad_layout);
            this.noSkipSeconds = ViewModel.NoSkipSeconds;
            btnSkip = FindViewById<TextView>(Resource.Id.btnSkip);
            btnSkip.Click += BtnSkip_Click;

            // If both URLs are set, only the video is shown; if neither is set, no ad view is made
            // visible and no countdown starts.
            if (!String.IsNullOrEmpty(ViewModel.VideoURL))
            {
                DEFAULT_COOKIE_MANAGER.SetCookiePolicy(CookiePolicy.AcceptOriginalServer);
                ShowVideo();
            }
            else if (!String.IsNullOrEmpty(ViewModel.ImageURL))
            {
                ShowImage();
            }
        }

        protected override void OnDestroy()
        {
            Release();
            base.OnDestroy();
        }




        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Returning true consumes Back, so the ad cannot be dismissed with the back key.
            if (keyCode == Keycode.Back)
                //如果有需要，可以点击后退关闭程序
                return true;
            return base.OnKeyDown(keyCode, e);
        }


        private void BtnSkip_Click(object sender, EventArgs e)
        {
            StartApp();
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Up:

                    // Only the finger-up action acts, so a tap on the ad opens its link once
                    // rather than on every move event.
                    if (!string.IsNullOrEmpty(ViewModel.LinkURL))
                    {
                        AppStartModel appStartModel = new AppStartModel()
                        {
                            AdLink = ViewModel.LinkURL,
                            StartType = StartType.AdLink,
                        };
                        StartApp(appStartModel);
                    }
                    break;

            }

            // Returning true for every action, including Down, is what makes Android keep
            // delivering the later Up event to this listener.
            return true;
        }


        private void ShowVideo()
        {
            //取消窗口背景图像的绘制
            Window.SetBackgroundDrawable(null);

            //设置 播放器Headers需要的cookie
            if (Java.Net.CookieHandler.Default != DEFAULT_COOKIE_MANAGER)
            {
                Java.Net.CookieHandler.Default = DEFAULT_COOKIE_MANAGER;
            }

            DefaultBandwidthMeter bandwidthMeter = new DefaultBandwidthMeter();

            //创建DataSource.Factory获取数据
            var dataSourceFactory = DownloadVideoManager.Instance.BuildDataSourceFactory(bandwidthMeter);

            IMediaSource videoSource = new ExtractorMediaSource.Factory(dataSourceFactory).CreateMediaSource(Android.Net.Uri.Parse(ViewModel.VideoURL));
            simpleExoPlayer = ExoPlayerFactory.NewSimpleInstance(this,
                  new DefaultTrackSelector(new AdaptiveTrackSelection.Factory(bandwidthMeter)));
            //设置无声播放
            simpleExoPlayer.Volume = 0f;
            simpleExoPlayer.AddListener(this);
            simpleExoPlayer.Prepare(videoSource);
            // Playback begins as soon as the player has buffered; the resulting ready state is
            // what starts the countdown for video.
            simpleExoPlayer.PlayWhenReady = true;

            playerView = FindViewById<PlayerView>(Resource.Id.playerView);
            // Fill mode stretches the video to the view bounds, ignoring its aspect ratio.
            playerView.ResizeMode = AspectRatioFrameLayout.ResizeModeFill;
            playerView.Player = simpleExoPlayer;
            playerView.SetOnTouchListener(this);
            btnSkip.Visibility = ViewStates.Visible;
            playerView.Visibility = ViewStates.Visible;
        }

        private void ShowImage()
        {
            ImageView imageView = FindViewById<ImageView>(Resource.Id.imageView);
            imageView.SetOnTouchListener(this);
            imageView.Visibility = ViewStates.Visible;
            btnSkip.Visibility = ViewStates.Visible;
            Utils.GlideLoadImage(ViewModel.ImageURL, imageView);

            // For images the countdown starts at once, without waiting for Glide to finish
            // loading.
            this.CountDownAd(noSkipSeconds);
        }



        private void Release()
        {
            if (timer != null)
            {
                timer.Stop();
                timer = null;
            }

            // The player view is only cleared when a player existed, matching ShowVideo, which
            // sets up both together.
            if (simpleExoPlayer == null)
                return;
            simpleExoPlayer.RemoveListener(this);
            simpleExoPlayer.Release();
            simpleExoPlayer = null;
            if (playerView == null)
                return;
            playerView.Player = null;
            playerView = null;
        }


        private void CountDownAd(int noSkipSeconds)
        {
            // Zero or negative values fall back to 5. For example, with 3 the label shows "3 跳过",
            // ticks at 1 s and 2 s show 2 and 1, and the tick at 3 s reaches 0 and starts the app.
            if (noSkipSeconds <= 0) noSkipSeconds = 5;
            btnSkip.Text = string.Format("{0} 跳过", noSkipSeconds);
            this.noSkipSeconds = noSkipSeconds;
            timer = new Timer
            {
                Interval = 1000
            };
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {

            RunOnUiThread(() =>
            {
                try
                {
                    this.noSkipSeconds--;
                    // The count is tested for exactly zero, and StartApp stops the timer, so the
                    // app is started once by the countdown.
                    if (this.noSkipSeconds == 0)
                    {
                        StartApp();
                    }
                    else
                    {
                        this.btnSkip.Text = string.Format("{0} 跳过", this.noSkipSeconds);
                    }
                }
                catch (Exception ex)
                {
                    // Errors raised inside the tick are reported to App Center instead of crashing
                    // the ad page.
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                }



            });
        }

        /// <summary>
        /// Release runs first so the timer and player stop before navigation; a null start model
        /// falls back to ViewModel.Hint.
        /// </summary>
        private void StartApp(AppStartModel appStartModel = null)
        {
            Release();
            AppConstants.NavigationService.Navigate<RootViewModel>();
            if (Mvx.IoCProvider.TryResolve<IMvxAppStart>(out var appStart))
            {
                appStart.Start(appStartModel ?? ViewModel.Hint);
            }
        }


        public void OnPlayerError(ExoPlaybackException p0)
        {
            StartApp();
        }

        public void OnPlayerStateChanged(bool p0, int p1)
        {
            // The timer null check starts the countdown only on the first ready state, so
            // buffering before playback does not use up the skip delay, and a later ready state
            // after rebuffering does not restart it.
            if (p1 == IPlayer.StateReady)
            {
                if (timer == null)
                    this.CountDownAd(noSkipSeconds);
            }
            else if (p1 == IPlayer.StateEnded)
            {
                StartApp();
            }
        }


        #region Player.EventListener Not Used
        /// <summary>
        /// These callbacks are required by the player listener interface and intentionally do
        /// nothing.
        /// </summary>
        public void OnLoadingChanged(bool p0)
        {

        }

        public void OnPlaybackParametersChanged(PlaybackParameters p0)
        {

        }

        public void OnPositionDiscontinuity(int p0)
        {

        }

        public void OnRepeatModeChanged(int p0)
        {

        }

        public void OnSeekProcessed()
        {

        }

        public void OnShuffleModeEnabledChanged(bool p0)
        {

        }

        public void OnTimelineChanged(Timeline p0, Java.Lang.Object p1, int p2)
        {

        }

        public void OnTracksChanged(Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p1)
        {

        }
        #endregion






    }
}

/*
 * Inline video player card that hosts one shared ExoPlayer view and switches its overlay widgets
 * by playback state. Tapping the play image releases any earlier playback and inflates a fresh
 * PlayerView into the shared ExoPlayerManager. It then registers this layout as the first floor in
 * ExoPlayerLayoutManager, moves the view into surface_container and prepares the player for mUrl.
 * Player state callbacks then drive SetUIState on whichever layout is current. Going full screen
 * builds a second ExoPlayerLayout over the activity's content root, registers it as the second
 * floor and moves the same PlayerView into it; leaving full screen moves the view back.
 */
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.UI;
using FFImageLoading;
using FFImageLoading.Views;
using FFImageLoading.Work;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace MvxStandardTemplate.Droid.ExoPlayer
{
    public class ExoPlayerLayout : FrameLayout
    {
        private Context mContext;
        private Activity activity;
        private ViewGroup decorView;
        private ImageView imgPlay;
        private ImageViewAsync ivVideoBg;
        private ViewGroup surfaceContainer;
        private ProgressBar progressBarLoading;
        private string mUrl;
        private string mImageUrl;

        private ImageView pcvImgPlay;
        private ImageView pcvImgPause;

        /// <summary>
        /// Full-screen copy created by FullVideo on the first-floor instance and removed again by
        /// NotFullVideo.
        /// </summary>
        private ExoPlayerLayout mFullScreenExoPlayerLayout;

        /// <summary>
        /// Holds the last value passed to SetUIState, as the int of a UIState member.
        /// </summary>
        public int UiState { get; set; }
        /// <summary>
        /// When true, NotFullVideo leaves the window's Fullscreen flag set on exit.
        /// </summary>
        public bool IsFullScreen { get; set; }
        /// <summary>
        /// When true, the close button stays visible outside full screen as well.
        /// </summary>
        public bool IsVideoRenderer { get; set; }

        private TextView txtDuration;
        private ImageView pcvImgFullScreen;
        private ImageView pcvImgClose;

        public void SetDuration(string duration)
        {
            txtDuration.Text = duration;
        }

        public ExoPlayerLayout(Context context)
            : base(context)
        {
            Init(context);
        }
        public ExoPlayerLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init(context);
        }
        public ExoPlayerLayout(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            this.Clickable = true;
            mContext = context;
            // The context must be an Activity: the cast throws otherwise, and the activity
            // supplies the content root, orientation and window flags.
            activity = (Activity)context;
            Inflate(context, Resource.Layout.videoplayer, this);
            txtDuration = FindViewById<TextView>(Resource.Id.txtDuration);
            surfaceContainer = (ViewGroup)this.FindViewById(Resource.Id.surface_container);
            progressBarLoading = (ProgressBar)this.FindViewById(Resource.Id.progress_bar);
            // Root of the activity's content area; full-screen mode adds its layout here so that
            // it covers the whole screen.
            decorView = (ViewGroup)activity.FindViewById(global::Android.Resource.Id.Content);

            imgPlay = FindViewById<ImageView>(Resource.Id.imgPlay);
            imgPlay.Click += ImgPlay_Click;
            
            ivVideoBg = FindViewById<ImageViewAsync>(Resource.Id.ivVideoBg);
        }

        private void ImgPlay_Click(object sender, EventArgs e)
        {
            ClickToStart();
            SetUIState((int)UIState.Buffering);
        }

        /// <summary>
        /// Starts fresh playback unless this layout is already current and a player exists. An
        /// empty URL only shows a toast; the check below still runs, and PreparePlayer then returns
        /// without creating a player.
        /// </summary>
        public void ClickToStart()
        {
            if (TextUtils.IsEmpty(mUrl))
            {
                Toast.MakeText(mContext, "播放的地址不得为空", ToastLength.Short).Show();
            }

            // 第一个判断不能去掉 有时候需要强行从新开始
            if (ExoPlayerLayoutManager.GetInstance().GetCurrentJcvd() != this || ExoPlayerManager.GetInstance().GetSimpleExoPlayer() == null)
            {
                // EventPreparePlay must come first: it creates the PlayerView that
                // PrepareExoPlayer attaches the new player to.
                EventPreparePlay();
                ExoPlayerManager.GetInstance().SetUrl(mUrl);
                ExoPlayerManager.GetInstance().PreparePlayer(ExoPlayerManager.GetInstance().GetUrl());
            }
        }
        /**
         * 播放事件处理
         */
        public void EventPreparePlay()
        {
            // Order matters. Releasing first tears down any old player and both floors. A new
            // PlayerView is then inflated, this layout is registered as the first floor, and the
            // view is added here.
            ReleaseAllVideos();
            InitTextureView();
            ExoPlayerLayoutManager.GetInstance().SetFirstFloor(this);
            AddPlayerView();
        }
        /*
         * 退出全屏，播放结束或错误后 释放边上的 video
         * 同时会还原曾经的大小和状态
         */
        public void EventCompletePlay()
        {
            // Returns this layout to its idle look, takes the shared PlayerView out of it and off
            // the player, then clears it from the manager so that the next start inflates a new
            // one. Any exception is ignored.
            try
            {
                SetUIState((int)UIState.Init);
                RemovePlayerView();

                if (ExoPlayerManager.GetInstance().GetPlayView().Player != null)
                {
                    ExoPlayerManager.GetInstance().GetPlayView().Player = null;
                }

                ExoPlayerManager.GetInstance().SetPlayerView(null);
            }
            catch (System.Exception e)
            {

            }
        }

        // 初始化 textureView
        private void InitTextureView()
        {
            // A new PlayerView is inflated for every start, so the button handlers wired in
            // AddPlayerView belong to that view only.
            var textureView = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.videopcv, null);
            ExoPlayerManager.GetInstance().SetPlayerView((PlayerView)textureView);
        }

        // 添加播放 View
        private void AddPlayerView()
        {
            FrameLayout.LayoutParams _layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent,
                     GravityFlags.Center);
            // The same PlayerView instance moves between the inline and full-screen layouts, so it
            // must be removed from its old parent before it is added here.
            surfaceContainer.AddView(ExoPlayerManager.GetInstance().GetPlayView(), _layoutParams);
            // Buttons are looked up and wired only while no player exists, which is the call from
            // EventPreparePlay. Later calls, such as the full-screen move, reuse the handlers
            // already on this view, and those stay bound to the first-floor layout. FindViewById
            // finds the buttons because they sit inside the PlayerView just added.
            if (ExoPlayerManager.GetInstance().GetSimpleExoPlayer() == null)
            {
                pcvImgFullScreen = this.FindViewById<ImageView>(Resource.Id.pcvfullscreen);
                pcvImgFullScreen.Click += PcvImgFullScreen_Click;

                pcvImgPlay = this.FindViewById<ImageView>(Resource.Id.pcvplay);
                pcvImgPlay.Click += PcvImgPlay_Click;

                pcvImgPause = this.FindViewById<ImageView>(Resource.Id.pcvpause);
                pcvImgPause.Click += PcvImgPause_Click;

                pcvImgClose = this.FindViewById<ImageView>(Resource.Id.pcvclose);
                pcvImgClose.Click += PcvImgClose_Click;
                if (IsVideoRenderer == true)
                {
                    pcvImgClose.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// In full screen the close button leaves full screen; otherwise it releases playback and
        /// sends a back press to the activity. Exceptions are ignored.
        /// </summary>
        private void PcvImgClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExoPlayerLayoutManager.GetInstance().GetSecondFloor() != null)
                {
                    ExoPlayerLayoutManager.GetInstance().HandleBack();
                }
                else
                {
                    ReleaseAllVideos();
                    activity.OnBackPressed();
                }                
            }
            catch
            {
            }
        }

        private void PcvImgPause_Click(object sender, EventArgs e)
        {
            SetUIState((int)UIState.Pause);
        }

        /// <summary>
        /// The pcvplay button resumes, or restarts from the beginning, through ClickToPause, while
        /// pcvpause moves to the Pause state.
        /// </summary>
        private void PcvImgPlay_Click(object sender, EventArgs e)
        {
            ClickToPause();
        }

        private void PcvImgFullScreen_Click(object sender, EventArgs e)
        {
            // A registered second floor means full screen is showing, so the same button toggles
            // between entering and leaving it.
            if (ExoPlayerLayoutManager.GetInstance().GetSecondFloor() == null)
            {
                FullVideo();
            }
            else
            {
                NotFullVideo();
            }
        }

        /// 删除 view
        private void RemovePlayerView()
        {
            var playerView = ExoPlayerManager.GetInstance().GetPlayView();
            if (playerView != null)
            {
                surfaceContainer.RemoveView(playerView);
            }
        }

        // 释放正在播放的界面；并且全屏竖屏也会释放掉
        public void ReleaseAllVideos()
        {
            // The player is released before the floors are completed, so the
            // SetExoPlayWhenRead(false) in UiStateInit finds no player and does nothing.
            ExoPlayerManager.GetInstance().ClearExoPlayer();
            ExoPlayerLayoutManager.GetInstance().CompleteAll();
        }

        protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        public void SetUIState(int uiState)
        {
            UiState = uiState;
            // A value outside the five handled UIState cases only updates UiState.
            switch (uiState)
            {
                case (int)UIState.Init:
                    UiStateInit();
                    break;
                case (int)UIState.Buffering:
                    UiStateBuffering();
                    break;
                case (int)UIState.Ready:
                    UiStateReady();
                    break;
                case (int)UIState.End:
                    UiStateEnd();
                    break;
                case (int)UIState.Pause:
                    UiStatePause();
                    break;
            }
        }

        // init 初始状态
        private void UiStateInit()
        {
            // Init shows the play image, poster and duration again and reloads the poster from
            // mImageUrl.
            ExoPlayerManager.GetInstance().SetExoPlayWhenRead(false);
            imgPlay.Visibility = ViewStates.Visible;
            ivVideoBg.Visibility = ViewStates.Visible;
            txtDuration.Visibility = ViewStates.Visible;
            progressBarLoading.Visibility = ViewStates.Invisible;
            FFImageLoading.ImageService.Instance.LoadUrl(mImageUrl).Into(ivVideoBg);
        }

        // 缓冲
        private void UiStateBuffering()
        {
            imgPlay.Visibility = ViewStates.Invisible;
            txtDuration.Visibility = ViewStates.Invisible;
            progressBarLoading.Visibility = ViewStates.Visible;
            // The PlayerView's own controls are switched off while loading and switched back on in
            // UiStateReady.
            ExoPlayerManager.GetInstance().GetPlayView().UseController = false;
        }

        // 播放开始
        private void UiStateReady()
        {
            imgPlay.Visibility = ViewStates.Invisible;
            ivVideoBg.Visibility = ViewStates.Invisible;
            txtDuration.Visibility = ViewStates.Invisible;
            progressBarLoading.Visibility = ViewStates.Invisible;
            ExoPlayerManager.GetInstance().GetPlayView().UseController = true;
            // ShowController acts only when PlayWhenReady is false, so a paused player in the
            // Ready state still shows its controls.
            ShowController();
        }

        // 播放完成
        private void UiStateFinish()
        {
            ExoPlayerManager.GetInstance().SetExoPlayWhenRead(false);
            ivVideoBg.Visibility = ViewStates.Visible;
            txtDuration.Visibility = ViewStates.Visible;
            progressBarLoading.Visibility = ViewStates.Invisible;
        }

        /**
         * 显示 pause UI
         */
        private void UiStateEnd()
        {
            // The button fields are read from the first-floor layout because only that instance
            // wires them in AddPlayerView, even while the full-screen copy is current. 600000 ms
            // keeps the controller up for ten minutes.
            ExoPlayerManager.GetInstance().SetExoPlayWhenRead(false);
            ExoPlayerManager.GetInstance().GetPlayView().ShowController();
            ExoPlayerManager.GetInstance().GetPlayView().ControllerShowTimeoutMs = 600000;
            ExoPlayerLayoutManager.GetInstance().GetFirstFloor().pcvImgPlay.Visibility = ViewStates.Visible;
            ExoPlayerLayoutManager.GetInstance().GetFirstFloor().pcvImgPause.Visibility = ViewStates.Invisible;
        }

        // 播放暂停UI
        private void UiStatePause()
        {
            // Any failure here is sent to App Center Analytics as a UiStatePause event carrying
            // the exception text instead of being thrown.
            try
            {
                ExoPlayerManager.GetInstance().SetExoPlayWhenRead(false);
                ExoPlayerManager.GetInstance().GetPlayView().ShowController();
                ExoPlayerManager.GetInstance().GetPlayView().ControllerHideOnTouch = false;
                ExoPlayerManager.GetInstance().GetPlayView().ControllerShowTimeoutMs = 600000;
                pcvImgPlay.Visibility = ViewStates.Visible;
                pcvImgPause.Visibility = ViewStates.Invisible;
            }
            catch (Exception ex)
            {
                Dictionary<string, string> properties = new Dictionary<string, string>
                {
                    { "Error", ex.ToString() }
                };

                Analytics.TrackEvent("UiStatePause", properties);
            }
        }

        // 暂停和播放
        private void ClickToPause()
        {
            ExoPlayerManager GetInstance = ExoPlayerManager.GetInstance();
            SimpleExoPlayer simpleExoPlayer = GetInstance.GetSimpleExoPlayer();
            // With no player, both floors are cleared and a new start runs as if the play image
            // had been tapped.
            if (simpleExoPlayer == null)
            {
                ExoPlayerLayoutManager.GetInstance().SetFirstFloor(null);
                ExoPlayerLayoutManager.GetInstance().SetSecondFloor(null);
                ClickToStart();
            }
            else
            {
                // If less than one second remains, the video counts as finished and restarts from
                // zero: with Duration 60000 and CurrentPosition 59500 the gap is 500, so it seeks
                // to 0.
                if (simpleExoPlayer.Duration - simpleExoPlayer.CurrentPosition >= 1000)
                {
                    GetInstance.SetExoPlayWhenRead(true);
                    SetUIState((int)UIState.Ready);
                }
                else
                {
                    // 播放结束，滑动到结尾时，计时等于视频长度，要从新播放
                    GetInstance.SetExoPlayWhenRead(true);
                    simpleExoPlayer.SeekTo(0);
                    SetUIState((int)UIState.Ready);
                }

                pcvImgPause.Visibility = ViewStates.Visible;
                pcvImgPlay.Visibility = ViewStates.Invisible;
                // Restores normal auto-hide on touch and after 3000 ms, replacing the ten-minute
                // timeout set by the Pause and End states.
                ExoPlayerManager.GetInstance().GetPlayView().ControllerHideOnTouch = true;
                ExoPlayerManager.GetInstance().GetPlayView().ControllerShowTimeoutMs = 3000;
            }
        }

        // 全屏播放
        private void FullVideo()
        {
            // Switches to landscape and takes the PlayerView off the inline layout before the
            // full-screen copy adopts it.
            activity.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Landscape;
            ExoPlayerLayoutManager.GetInstance().GetFirstFloor().RemovePlayerView();

            try
            {
                WindowManagerLayoutParams window = activity.Window.Attributes;//父累window
                // Fullscreen hides the status bar and KeepScreenOn stops the display from sleeping
                // during playback. NotFullVideo always clears KeepScreenOn and clears Fullscreen
                // only when IsFullScreen is false.
                window.Flags |= WindowManagerFlags.Fullscreen;
                window.Flags |= WindowManagerFlags.KeepScreenOn;//保持唤醒
                activity.Window.Attributes = window;

                mFullScreenExoPlayerLayout = new ExoPlayerLayout(mContext);
                ExoPlayerLayoutManager.GetInstance().SetSecondFloor(mFullScreenExoPlayerLayout);
                var lp = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                decorView.AddView(mFullScreenExoPlayerLayout, lp);
                // The copy is set to Ready before it receives the view, which hides its play
                // image, poster and duration. Its SetImageUrl call loads nothing, because a first
                // floor is registered.
                mFullScreenExoPlayerLayout.SetUIState((int)UIState.Ready);
                mFullScreenExoPlayerLayout.SetUrl(mUrl);
                mFullScreenExoPlayerLayout.SetImageUrl(mImageUrl);
                mFullScreenExoPlayerLayout.AddPlayerView();

                // ShowController and the button changes run on this first-floor instance, whose
                // fields hold the buttons inside the moved PlayerView.
                ShowController();

                pcvImgClose.Visibility = ViewStates.Visible;
                pcvImgFullScreen.SetBackgroundResource(Resource.Drawable.exit_fullscreen_show);
            }
            catch (Exception e)
            {

            }
        }

        /**
         * 退出全屏
         */
        public void NotFullVideo()
        {
            // Undoes FullVideo step by step: it restores the window flags and portrait
            // orientation, takes the PlayerView off the copy, removes and unregisters the copy,
            // then re-adds the view to the first floor. Exceptions are ignored, so any step after
            // a failure is left undone.
            try
            {

                var act = (Activity)mContext;
                WindowManagerLayoutParams window = act.Window.Attributes;//父累window
                if (IsFullScreen == false)
                {
                    window.Flags &= ~WindowManagerFlags.Fullscreen;
                }

                window.Flags &= ~WindowManagerFlags.KeepScreenOn;//保持唤醒
                act.Window.Attributes = window;

                act.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Portrait;
                mFullScreenExoPlayerLayout.RemovePlayerView();
                decorView.RemoveView(mFullScreenExoPlayerLayout);
                ExoPlayerLayoutManager.GetInstance().SetSecondFloor(null);
                // AddPlayerView does not rewire the buttons here, because a player already exists.
                ExoPlayerLayoutManager.GetInstance().GetFirstFloor().AddPlayerView();
                ShowController();

                if (IsVideoRenderer == false)
                {
                    pcvImgClose.Visibility = ViewStates.Invisible;
                }
                pcvImgFullScreen.SetBackgroundResource(Resource.Drawable.fullscreen_show);
            }
            catch (Exception e)
            {

            }
        }

        // 设置为 ready的时候缓冲wenti no Pause
        private async void ShowController()
        {
            // Runs as async void, so callers go on before it finishes. When the player is paused
            // it waits 200 ms and then shows the controller, and it needs a non-null player.
            if (ExoPlayerManager.GetInstance().GetSimpleExoPlayer().PlayWhenReady == false)
            {
                await Task.Delay(200);
                ExoPlayerManager.GetInstance().GetPlayView().ShowController();
            }
        }

        public void SetUrl(string url)
        {
            mUrl = url;
        }

        public void SetImageUrl(string imageUrl)
        {

            mImageUrl = imageUrl;
            // The poster loads at once only when no first floor is registered; otherwise
            // UiStateInit and OnAttachedToWindow load it later.
            if (ivVideoBg != null && !TextUtils.IsEmpty(mImageUrl) && ExoPlayerLayoutManager.GetInstance().GetFirstFloor() == null)
            {
                FFImageLoading.ImageService.Instance.LoadUrl(mImageUrl).Into(ivVideoBg);
            }
        }

        public void SetDurationToGone()
        {
            // Invisible keeps the view's layout space.
            txtDuration.Visibility = ViewStates.Invisible;
        }

        public void SetVideoBgGone()
        {
            ivVideoBg.Visibility = ViewStates.Invisible;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Every attach shows the poster again and reloads it from mImageUrl.
            if (ivVideoBg != null)
            {
                ivVideoBg.Visibility = ViewStates.Visible;
                FFImageLoading.ImageService.Instance.LoadUrl(mImageUrl).Into(ivVideoBg);
            }
        }
    }
}

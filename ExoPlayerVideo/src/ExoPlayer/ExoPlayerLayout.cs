/*
 * Holds the cover, play icon, spinner and duration text, and borrows the PlayerView that
 * ExoPlayerManager shares with all layouts. The setters (SetUrl, SetImageUrl, SetSubtitles,
 * SetAds) must run before ClickToStart, which reads their values once and passes them to
 * PreparePlayer. A start releases the player, gives the manager a fresh PlayerView, records this
 * layout in ExoPlayerLayoutManager and only then inserts the view. From then on, SetUIState shows
 * or hides the overlays for each state code. Full screen and the floating window take the same
 * view away, and AddPlayerView takes it back.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Exoplayer2.UI;
using MvxStandardTemplate.Share;
using Plugin.CurrentActivity;

namespace ExoPlayerVideo.ExoPlayer
{
    /// <summary>
    /// The player of a page or list row. It shows the cover and a play icon until it plays; then it
    /// hosts the one PlayerView of ExoPlayerManager and is ExoPlayerLayoutManager.FirstFloor, the
    /// layout whose UiState the player reports to. Full screen moves the PlayerView over the
    /// activity's content in landscape.
    /// </summary>
    public class ExoPlayerLayout : FrameLayout
    {
        /// <summary>
        /// Taken from the context or else the current activity; while it is null, FullVideo and
        /// NotFullVideo do nothing.
        /// </summary>
        private Activity activity;
        private ImageView ivVideoBg;
        private ImageView imgPlay;
        private ProgressBar progressBar;
        private TextView txtDuration;
        /// <summary>
        /// Set only while full screen, so RemovePlayerView knows the view sits in this container
        /// rather than in the layout.
        /// </summary>
        private FrameLayout fullScreenContainer;
        private Bitmap defaultArtwork;
        /// <summary>
        /// Subtitles and ads are read only when playback starts; changing them later takes effect
        /// at the next ClickToStart.
        /// </summary>
        private Subtitle[] subtitles;
        private string ads;
        private string newsDetail;

        public event Action PlayEnd;
        public event Action ToConfrimOrderAction;
        /// <summary>
        /// Receives every code passed to SetUIState, including codes that have no case there and
        /// change no view.
        /// </summary>
        public event Action<int> PlayStatusChangeAction;

        /// <summary>
        /// Recorded before anything is drawn; ClickToPause reads it to tell whether playback had
        /// ended.
        /// </summary>
        public int UiState { get; private set; }
        public int VideoType { get; set; }
        public int VideoId { get; private set; }
        public int VideoPlaylistId { get; set; }
        public string VideoUrl { get; private set; }
        public string VideoImage { get; private set; }
        public string VideoTitle { get; private set; }
        public string Watermark { get; set; }
        public string WatermarkType { get; set; }
        public bool IsFullScreen { get; private set; }
        public bool IsLive { get; set; }
        public bool IsPlayInList { get; set; }
        public bool IsAudioOnly { get; set; }
        /// <summary>
        /// The URL is a trial clip: its end asks to confirm the order (ToConfrimOrderAction).
        /// </summary>
        public bool IsTrySeeLink { get; set; }
        public bool HasTimeLineLeadEvent { get; set; }

        /// <summary>
        /// The cover shown while audio-only content plays.
        /// </summary>
        public Bitmap DefaultArtwork
        {
            get => defaultArtwork;
            set
            {
                defaultArtwork = value;
                // A null artwork keeps whatever image the cover already shows.
                if (value != null)
                    ivVideoBg.SetImageBitmap(value);
            }
        }

        public ExoPlayerLayout(Context context) : base(context)
        {
            Init(context);
        }

        public ExoPlayerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        /// <summary>
        /// The peer of a layout inflated from XML (FindViewById); it gets its views as well.
        /// </summary>
        protected ExoPlayerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Init(Context);
        }

        private void Init(Context context)
        {
            // A view built with a non-activity context still finds an activity for full screen
            // through the plugin.
            activity = context as Activity ?? CrossCurrentActivity.Current.Activity;
            ivVideoBg = new ImageView(context);
            ivVideoBg.SetScaleType(ImageView.ScaleType.CenterCrop);
            // The cover is added first and the other overlays after it; the PlayerView later goes
            // in at index 0, beneath all of them.
            AddView(ivVideoBg, new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            imgPlay = new ImageView(context);
            imgPlay.SetImageResource(Resource.Drawable.play);
            // A tap on the icon starts from position 0 and never restarts.
            imgPlay.Click += (s, e) => ClickToStart();
            AddView(imgPlay, new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Center));
            progressBar = new ProgressBar(context) { Visibility = ViewStates.Gone };
            AddView(progressBar, new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Center));
            txtDuration = new TextView(context);
            txtDuration.SetTextColor(Color.White);
            AddView(txtDuration, new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Bottom | GravityFlags.Right));
        }

        public void SetUrl(string url) => VideoUrl = url;

        public void SetImageUrl(string imageUrl)
        {
            VideoImage = imageUrl;
            // A null or empty URL stores the value but leaves the current cover image in place.
            if (!string.IsNullOrEmpty(imageUrl))
                Utils.GlideLoadImage(imageUrl, ivVideoBg, Resource.Drawable.placeholder_exo);
        }

        public void SetVideoId(int videoId) => VideoId = videoId;

        public void SetVideoTitle(string title) => VideoTitle = title;

        public void SetNewsDetail(string detail) => newsDetail = detail;

        public void SetSubtitles(Subtitle[] subtitles) => this.subtitles = subtitles;

        public void SetAds(string ads) => this.ads = ads;

        public void HideDuration() => txtDuration.Visibility = ViewStates.Gone;

        public void HidePlayIcon() => imgPlay.Visibility = ViewStates.Gone;

        /// <summary>
        /// Error shows the cover again and hides the icon and the spinner, so no tap target is
        /// left.
        /// </summary>
        public void UiStateLoadFailed() => SetUIState(PlayerStates.Error);

        public void ClickToStart() => ClickToStart(0);

        public void ClickToStart(long position) => ClickToStart(position, false);

        /// <summary>
        /// Starts this layout's URL at position (seconds) unless it already plays here; isRestart
        /// starts it over even then.
        /// </summary>
        public void ClickToStart(long position, bool isRestart)
        {
            // Without a URL, a toast warns and nothing is released or prepared.
            if (string.IsNullOrEmpty(VideoUrl))
            {
                Toast.MakeText(Context, "播放的地址不得为空", ToastLength.Short).Show();
                return;
            }
            // A second tap on the layout that already plays is ignored; isRestart bypasses this
            // guard to prepare again.
            if (!isRestart && ExoPlayerLayoutManager.Instance.FirstFloor == this && ExoPlayerManager.Instance.SimpleExoPlayer != null)
                return;
            // The fresh PlayerView must be in place and this layout must be FirstFloor before the
            // state changes and the player is prepared.
            EventPreparePlay();
            SetUIState(PlayerStates.Buffering);
            ExoPlayerManager.Instance.PreparePlayer(VideoUrl, subtitles, ads, position);
            // Audio-only mode is switched on after prepare, against the player that call created.
            if (IsAudioOnly)
                ExoPlayerManager.Instance.PlayOnlyAudio(true);
        }

        /// <summary>
        /// Releases the playing player and layout, gives ExoPlayerManager a new PlayerView with its
        /// controls, makes this the first floor and puts the view in it.
        /// </summary>
        public void EventPreparePlay()
        {
            // The old player is released before the new view is handed over and before FirstFloor
            // moves to this layout.
            ExoPlayerManager.Instance.ReleasePlayer();
            ExoPlayerManager.Instance.SetPlayerView(new PlayerView(Context), VideoId);
            ExoPlayerManager.Instance.SetPlaybackControlView();
            // FirstFloor is set before the view is added; the guard in ClickToStart depends on it.
            ExoPlayerLayoutManager.Instance.FirstFloor = this;
            AddPlayerView();
        }

        /// <summary>
        /// Puts the shared PlayerView under the cover and icons of this layout, taking it from the
        /// layout or window that held it.
        /// </summary>
        public void AddPlayerView()
        {
            var playerView = ExoPlayerManager.Instance.PlayerView;
            if (playerView == null)
                return;
            (playerView.Parent as ViewGroup)?.RemoveView(playerView);
            // At index 0 the video sits under the cover, which stays on top until Playing hides
            // it.
            AddView(playerView, 0, new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public void RemovePlayerView()
        {
            var playerView = ExoPlayerManager.Instance.PlayerView;
            if (playerView != null)
                (fullScreenContainer ?? (ViewGroup)this).RemoveView(playerView);
        }

        /// <summary>
        /// Plays on: from the start when playback had ended, else from where it is. With no player
        /// yet it starts this layout's URL.
        /// </summary>
        public void ClickToPause()
        {
            var player = ExoPlayerManager.Instance.SimpleExoPlayer;
            if (player == null)
            {
                // With no player there is nothing to resume, so playback starts from position 0.
                ClickToStart();
                return;
            }
            if (UiState == PlayerStates.Ended)
                player.SeekTo(0);
            ExoPlayerManager.Instance.SetExoPlayWhenRead(true);
            SetUIState(PlayerStates.Playing);
            var playerView = ExoPlayerManager.Instance.PlayerView;
            if (playerView != null)
            {
                // These settings restore auto-hide after 3 s and undo the 600000 ms (ten minutes)
                // timeout that pausing sets.
                playerView.ControllerHideOnTouch = true;
                playerView.ControllerShowTimeoutMs = 3000;
            }
        }

        /// <summary>
        /// Shows the state (a PlayerStates code, or UIstate.UiStateIdle) and tells PlayStatusChangeAction.
        /// Pausing and the end stop the player and keep its controls up.
        /// </summary>
        public void SetUIState(int uiState)
        {
            UiState = uiState;
            var playerView = ExoPlayerManager.Instance.PlayerView;
            switch (uiState)
            {
                // The idle enum value is cast to int here; UiState.Preview (4) and PausePrepared
                // (5) match no case.
                case (int)UIstate.UiStateIdle:
                    imgPlay.Visibility = ViewStates.Visible;
                    ivVideoBg.Visibility = ViewStates.Visible;
                    progressBar.Visibility = ViewStates.Gone;
                    break;
                case PlayerStates.Buffering:
                    imgPlay.Visibility = ViewStates.Gone;
                    progressBar.Visibility = ViewStates.Visible;
                    txtDuration.Visibility = ViewStates.Gone;
                    break;
                case PlayerStates.Playing:
                    imgPlay.Visibility = ViewStates.Gone;
                    progressBar.Visibility = ViewStates.Gone;
                    txtDuration.Visibility = ViewStates.Gone;
                    // For audio-only content the cover stays visible, because there is no picture
                    // to show.
                    ivVideoBg.Visibility = IsAudioOnly ? ViewStates.Visible : ViewStates.Gone;
                    ExoPlayerManager.Instance.HidePcvImgPlay(ViewStates.Invisible);
                    ExoPlayerManager.Instance.HidePcvImgPause(ViewStates.Visible);
                    break;
                case PlayerStates.Paused:
                case PlayerStates.Ended:
                    // Paused and Ended both stop play-when-ready, so a buffering player will not
                    // start on its own.
                    ExoPlayerManager.Instance.SetExoPlayWhenRead(false);
                    progressBar.Visibility = ViewStates.Gone;
                    ExoPlayerManager.Instance.HidePcvImgPlay(ViewStates.Visible);
                    ExoPlayerManager.Instance.HidePcvImgPause(ViewStates.Invisible);
                    if (playerView != null)
                    {
                        playerView.ShowController();
                        playerView.ControllerHideOnTouch = false;
                        // The controller stays up for ten minutes, so the play button remains
                        // reachable.
                        playerView.ControllerShowTimeoutMs = 600000;
                    }
                    break;
                case PlayerStates.Error:
                    imgPlay.Visibility = ViewStates.Gone;
                    progressBar.Visibility = ViewStates.Gone;
                    ivVideoBg.Visibility = ViewStates.Visible;
                    break;
            }
            // Listeners are told after the views have changed, for every code.
            PlayStatusChangeAction?.Invoke(uiState);
            if (uiState == PlayerStates.Ended)
            {
                // The order-confirmation event fires before PlayEnd, and only for trial links.
                if (IsTrySeeLink)
                    ToConfrimOrderAction?.Invoke();
                PlayEnd?.Invoke();
            }
        }

        /// <summary>
        /// Landscape, without the status bar, the PlayerView over the activity's content.
        /// </summary>
        public void FullVideo()
        {
            var playerView = ExoPlayerManager.Instance.PlayerView;
            // A second call, or a call with no view or activity, leaves the layout unchanged.
            if (IsFullScreen || playerView == null || activity == null)
                return;
            IsFullScreen = true;
            activity.RequestedOrientation = ScreenOrientation.Landscape;
            activity.Window.AddFlags(WindowManagerFlags.Fullscreen | WindowManagerFlags.KeepScreenOn);
            // The view must leave this layout before it can join the container.
            RemoveView(playerView);
            fullScreenContainer = new FrameLayout(activity);
            fullScreenContainer.AddView(playerView, new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            // The container covers the activity's whole content view, on top of its other
            // children.
            activity.FindViewById<ViewGroup>(global::Android.Resource.Id.Content).AddView(fullScreenContainer, new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            ExoPlayerManager.Instance.HidePcvImgClose(ViewStates.Visible);
        }

        public void NotFullVideo()
        {
            if (!IsFullScreen || activity == null)
                return;
            IsFullScreen = false;
            // The activity always returns to portrait, whatever orientation it had before.
            activity.RequestedOrientation = ScreenOrientation.Portrait;
            activity.Window.ClearFlags(WindowManagerFlags.Fullscreen | WindowManagerFlags.KeepScreenOn);
            // This runs while fullScreenContainer is still set, so the view is removed from the
            // container before that field is cleared.
            RemovePlayerView();
            activity.FindViewById<ViewGroup>(global::Android.Resource.Id.Content).RemoveView(fullScreenContainer);
            fullScreenContainer = null;
            // The view returns at index 0, under this layout's overlays.
            AddPlayerView();
            ExoPlayerManager.Instance.HidePcvImgWidget(ViewStates.Visible);
        }
    }
}

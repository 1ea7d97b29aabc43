/*
 * Connects a PlayNewsAudioView to an ExoPlayerLayout audio player and keeps the view's PlayStatus
 * in step with the player's UI state. On attach it closes the floating widget. If the global
 * floating player (FirstFloor) is already playing this same news item, it takes over that player
 * instead of creating one. Otherwise Init builds a new audio-only player from the news data and
 * starts it. Player state events reach the view through PlayStatusChange, and PlayStatus changes
 * on the view go back to the player through OnElementPropertyChanged.
 */
using System;
using System.ComponentModel;
using Android.Content;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;
using MvxStandardTemplate.Droid.Renderer;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static MvxStandardTemplate.CustomViews.PlayNewsAudioView;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class PlayNewsAudioViewRenderer : VisualElementRenderer<ContentView>
    {
        private CustomViews.PlayNewsAudioView _playNewsAudioView;
        /// <summary>
        /// Holds either the adopted floating player or the one created in Init; later status
        /// changes act on whichever is stored.
        /// </summary>
        private ExoPlayerLayout _exoPlayerLayout;
        public PlayNewsAudioViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ContentView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                FloatingWidgetService.Instance.RemoveView();
                _playNewsAudioView = Element as CustomViews.PlayNewsAudioView;

                //检测全局浮窗是否在播放自己的资源
                var first = ExoPlayerLayoutManager.Instance.FirstFloor;
                // A match requires the floating player to be of the news-audio type and to carry
                // this news item's Id. Only then is the existing layout reused and subscribed to.
                if (first is {} && first.VideoType == (int)AppConstants.ExoPlayerType.PlayNewsAudio && _playNewsAudioView.News.Id == first.VideoId)
                {
                    this._exoPlayerLayout = first;
                    this._exoPlayerLayout.PlayStatusChangeAction += PlayStatusChange;
                    this._exoPlayerLayout.SetUIState((int)AppConstants.PlayStatus.Playing);
                    ExoPlayerLayoutManager.Instance.FirstFloor.ClickToPause();
                }
                Init();
            }
        }

        /// <summary>
        /// Does nothing when a player was already adopted. Because this is async void, callers do
        /// not wait for it. The cover image is downloaded before VideoType is set and playback
        /// starts, so startup waits on that download.
        /// </summary>
        async void Init()
        {
            if (this._exoPlayerLayout == null)
            {
                var activity = CrossCurrentActivity.Current.Activity;
                this._exoPlayerLayout = new ExoPlayerLayout(activity);
                this._exoPlayerLayout.PlayStatusChangeAction += PlayStatusChange;
                this._exoPlayerLayout.SetUrl(_playNewsAudioView.News.AudioUrl);
                this._exoPlayerLayout.SetVideoId(this._playNewsAudioView.News.Id);
                this._exoPlayerLayout.SetImageUrl(this._playNewsAudioView.News.CoverImageUrl);
                this._exoPlayerLayout.SetVideoTitle(this._playNewsAudioView.News.Title);
                this._exoPlayerLayout.SetNewsDetail(this._playNewsAudioView.News.Detail);
                this._exoPlayerLayout.IsAudioOnly = true;
                this._exoPlayerLayout.DefaultArtwork = await CommonHelper.ImgUrlToBitmap(this._playNewsAudioView.News.CoverImageUrl);
                this._exoPlayerLayout.VideoType = (int)AppConstants.ExoPlayerType.PlayNewsAudio;
                this._exoPlayerLayout.ClickToStart();
            }
        }

        /// <summary>
        /// Maps the player's UI states to the view's PlayStatus. Any other state leaves PlayStatus
        /// unchanged.
        /// </summary>
        void PlayStatusChange(int uiState)
        {
            switch (uiState)
            {
                case (int)AppConstants.ExoPlayerUIState.Loading:
                    _playNewsAudioView.PlayStatus = AppConstants.PlayStatus.Loading;
                    break;
                case (int)AppConstants.ExoPlayerUIState.Playing:
                    _playNewsAudioView.PlayStatus = AppConstants.PlayStatus.Playing;
                    break;
                case (int)AppConstants.ExoPlayerUIState.Completion:
                    _playNewsAudioView.PlayStatus = AppConstants.PlayStatus.Complete;
                    break;
                case (int)AppConstants.ExoPlayerUIState.Pause:
                    _playNewsAudioView.PlayStatus = AppConstants.PlayStatus.Pause;
                    break;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == CustomViews.PlayNewsAudioView.PlayStatusProperty.PropertyName)
            {
                // On Jump, if playback has completed, the shared player is released and the
                // activity goes back. Otherwise the layout manager's QuitPlayback is called.
                if (_playNewsAudioView.PlayStatus == AppConstants.PlayStatus.Jump)
                {
                    if (this._exoPlayerLayout != null && this._exoPlayerLayout.UiState == (int)AppConstants.ExoPlayerUIState.Completion)
                    {
                        ExoPlayerManager.Instance.ReleasePlayer();
                        CrossCurrentActivity.Current.Activity.OnBackPressed();
                    }
                    else
                    {
                        ExoPlayerLayoutManager.Instance.QuitPlayback();
                    }
                }
                else if (_playNewsAudioView.PlayStatus == AppConstants.PlayStatus.Pause)
                {
                    this._exoPlayerLayout.SetUIState((int)AppConstants.ExoPlayerUIState.Pause);
                }
                else if (_playNewsAudioView.PlayStatus == AppConstants.PlayStatus.Playing)
                {
                    this._exoPlayerLayout.SetUIState((int)AppConstants.ExoPlayerUIState.Playing);
                    this._exoPlayerLayout.ClickToPause();
                }
            }
        }
    }
}

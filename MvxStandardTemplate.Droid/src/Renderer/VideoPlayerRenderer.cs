/*
 * Xamarin.Forms renderer that plays a VideoPlayer element's URL through the shared
 * ExoPlayerPortraitMode instance. When an element with a non-empty VideoUrl arrives, or VideoUrl
 * changes, SetPlayer inflates a native layout, attaches the shared player to its PlayerView,
 * prepares the URL and subscribes to player state changes. The state handler shows or hides the
 * loading spinner, the replay button and the player controller. AddWatermark overlays either the
 * tenant logo or the last phone number on the video, depending on settings, and Dispose releases
 * the shared player and drops the subscription.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;
using MvxStandardTemplate.Services.Me;
using Xamarin.Forms.Platform.Android;
using Plugin.CurrentActivity;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class VideoPlayerRenderer : ViewRenderer<VideoPlayer, View>
    {
        /// <summary>
        /// The Forms element being rendered; its VideoUrl and VideoId drive SetPlayer.
        /// </summary>
        VideoPlayer player;
        readonly Context _context;
        ProgressBar _pbLoading;
        ImageView _btnAgain;
        public VideoPlayerRenderer(Context context) : base(context) {
            _context = context;            
         }

        /// <summary>
        /// Does nothing without an element or URL; otherwise each call inflates a fresh layout and
        /// makes it the native control.
        /// </summary>
        void SetPlayer()
        {
            if (player == null || string.IsNullOrEmpty(player.VideoUrl))
            {
                return;
            }
            View view = LayoutInflater.From(this._context).Inflate(Resource.Layout.VideoPlayer, null);
            SetNativeControl(view);
            var exoPlayerView = view.FindViewById<Com.Google.Android.Exoplayer2.UI.PlayerView>(Resource.Id.video_exo_view);
            ExoPlayerPortraitMode exoPlayerCommon = ExoPlayerPortraitMode.Instance;
            _btnAgain = view.FindViewById<ImageView>(Resource.Id.ivVideoPlayAgain);
            _btnAgain.Click += BtnAgain_Click;
            _pbLoading = view.FindViewById<ProgressBar>(Resource.Id.pb_loading);
            _pbLoading.Visibility = ViewStates.Visible;
            exoPlayerCommon.SetPlayerView(exoPlayerView, player.VideoId);
            exoPlayerCommon.PreparePlayer(player.VideoUrl, null, 0, "mpd");
            // Removing before adding keeps this handler subscribed once on the shared instance
            // even when SetPlayer runs again for a new URL.
            exoPlayerCommon.OnPlayerStateChangedAction -= OnPlayerStateChanged;
            exoPlayerCommon.OnPlayerStateChangedAction += OnPlayerStateChanged;
            AddWatermark();
        }

        /// <summary>
        /// Replays from the start; the button stays hidden and the spinner visible until the state
        /// handler reports playback.
        /// </summary>
        private void BtnAgain_Click(object sender, EventArgs e)
        {
            ExoPlayerPortraitMode.Instance.SetExoPlayWhenRead(true);
            ExoPlayerPortraitMode.Instance.SimpleExoPlayer.SeekTo(0);
            _btnAgain.Visibility = ViewStates.Invisible;
            _pbLoading.Visibility = ViewStates.Visible;
        }

        private void OnPlayerStateChanged(int playerState)
        {
            //停止状态
            if (playerState == 4)
            {
                //停止播放
                _btnAgain.Visibility = ViewStates.Visible;                
                ExoPlayerPortraitMode.Instance.PlayerView.UseController = false;
                return;
            }
            //播放状态
            if (playerState == 3)
            {
                _pbLoading.Visibility = ViewStates.Invisible;                
                // The controller is hidden while the player reports the current window as dynamic.
                ExoPlayerPortraitMode.Instance.PlayerView.UseController = !ExoPlayerPortraitMode.Instance.SimpleExoPlayer.IsCurrentWindowDynamic;                
            }
            //缓冲状态
            else if (playerState == 2)
            {
                _pbLoading.Visibility = ViewStates.Visible;                
            }
        }

        public void AddWatermark()
        {
            // Adds views to the player overlay, so it runs on the current activity's UI thread.
            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                if (AppConstants.AppSettings.PlayerLogoType == PlayerLogoType.TenantLogo && !string.IsNullOrWhiteSpace(AppConstants.AppSettings.TenantLogoUrl))
                {
                    // The logo is 24dp high with wrapping width, placed top-right with 10dp
                    // margins above and to the right.
                    var lParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, Utils.DpToPixels(24))
                    {
                        Gravity = GravityFlags.Right
                    };
                    lParams.SetMargins(0, Utils.DpToPixels(10), Utils.DpToPixels(10), 0);
                    var iv = new Controls.ImageBindingView(_context);
                    // The URL carries the same pixel height as the layout, followed by "h", in its
                    // basic query value.
                    iv.LoadImage($"{AppConstants.AppSettings.TenantLogoUrl}?basic={Utils.DpToPixels(24)}h");
                    ExoPlayerPortraitMode.Instance.PlayerView.OverlayFrameLayout.AddView(iv, lParams);
                }
                else if (AppConstants.AppSettings.PlayerLogoType == PlayerLogoType.MyTenantPhone && !string.IsNullOrWhiteSpace(AppConstants.AppSettings.LastPhone))
                {
                    // The phone number is white 12sp text with 5dp horizontal padding over a
                    // drawable background, at the same top-right position as the logo.
                    var lParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                    {
                        Gravity = GravityFlags.Right
                    };
                    lParams.SetMargins(0, Utils.DpToPixels(10), Utils.DpToPixels(10), 0);
                    var tv = new TextView(_context)
                    {
                        Text = AppConstants.AppSettings.LastPhone
                    };
                    tv.SetTextColor(Android.Graphics.Color.White);
                    tv.SetPadding(Utils.DpToPixels(5), 0, Utils.DpToPixels(5), 0);
                    tv.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    tv.SetBackgroundResource(Resource.Drawable.CornerRadiusAccent5);
                    ExoPlayerPortraitMode.Instance.PlayerView.OverlayFrameLayout.AddView(tv, lParams);
                }
            });
        }

        protected override void OnElementChanged(ElementChangedEventArgs<VideoPlayer> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                player = Element;
                // Checking Control avoids rebuilding the view when a new element arrives for a
                // renderer that already has one; later URL changes go through
                // OnElementPropertyChanged.
                if (Control == null)
                {
                    SetPlayer();
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only a VideoUrl change rebuilds the player; other property changes are ignored.
            if (e.PropertyName == VideoPlayer.VideoUrlProperty.PropertyName)
            {
                SetPlayer();
            }
        }     

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Releases the shared instance's player, then removes this renderer's state handler
            // from it.
            ExoPlayerPortraitMode.Instance.ReleasePlayer();
            ExoPlayerPortraitMode.Instance.OnPlayerStateChangedAction -= OnPlayerStateChanged;
        }
    }
}

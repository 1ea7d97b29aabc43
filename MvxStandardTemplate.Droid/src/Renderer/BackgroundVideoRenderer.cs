/*
 * Plays a looping asset video, with no playback controls, as the native view behind a
 * BackgroundVideo element. On first attach it releases whatever player the shared ExoPlayerManager
 * holds and resets the activity window to non-fullscreen with a white background. It then inflates
 * a fill-mode PlayerView, hands it to the manager, prepares the asset and sets repeat-all before
 * installing the view as the control.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using ExoPlayerVideo.ExoPlayer;
using MvxStandardTemplate.CustomViews;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class BackgroundVideoRenderer : ViewRenderer<BackgroundVideo, FrameLayout>
    {
        public BackgroundVideoRenderer(Android.Content.Context context) : base(context)
        {
        }
        protected override void OnElementChanged(ElementChangedEventArgs<BackgroundVideo> e)
        {
            base.OnElementChanged(e);
            // Setup runs only while no native control exists, so later element changes reuse the
            // same player view.
            if (Control == null)
            {
                if (string.IsNullOrEmpty(Element.Source))
                {
                    // With no Source nothing is built and Control stays null, so the next element
                    // change tries again.
                    return;
                }
                ExoPlayerManager.Instance.ReleasePlayer();
                CrossCurrentActivity.Current.Activity.Window.ClearFlags(WindowManagerFlags.Fullscreen);
                CrossCurrentActivity.Current.Activity.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.White));
                var playerView = (Com.Google.Android.Exoplayer2.UI.PlayerView)LayoutInflater.From(global::Android.App.Application.Context).Inflate(Resource.Layout.PlayerView, null);
                playerView.ResizeMode = Com.Google.Android.Exoplayer2.UI.AspectRatioFrameLayout.ResizeModeFill;
                playerView.UseController = false;
                playerView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                ExoPlayerManager.Instance.SetPlayerView(playerView);
                ExoPlayerManager.Instance.PreparePlayer("assets:///" + Element.Source);
                ExoPlayerManager.Instance.SimpleExoPlayer.RepeatMode = Com.Google.Android.Exoplayer2.Player.RepeatModeAll;
                SetNativeControl(playerView);
            }
        }

    }
}

using AndroidX.Fragment.App;
using ExoPlayerVideo.Controls;
using ExoPlayerVideo.ExoPlayer;
using Plugin.CurrentActivity;

namespace ExoPlayerVideo
{
    public partial class FloatingWidgetService
    {
        /// <summary>
        /// Moves the playing PlayerView of the first-floor layout into the overlay window and keeps
        /// that layout's video, so a tap on the window opens it again. Without the overlay
        /// permission DialogPermission asks for it; the page's OnActivityResult (request code 10)
        /// then calls AddView again.
        /// </summary>
        public void AddView()
        {
            var firstFloor = ExoPlayerLayoutManager.Instance.FirstFloor;
            if (IsFloat || firstFloor == null || ExoPlayerManager.Instance.PlayerView == null)
                return;
            if (!Utils.CheckFloatWindowPermission())
            {
                new DialogPermission().Show(((FragmentActivity)CrossCurrentActivity.Current.Activity).SupportFragmentManager, nameof(DialogPermission));
                return;
            }
            playerView = ExoPlayerManager.Instance.PlayerView;
            videoId = firstFloor.VideoId;
            videoType = firstFloor.VideoType;
            videoImage = firstFloor.VideoImage;
            videoPlaylistId = firstFloor.VideoPlaylistId;
            firstFloor.RemovePlayerView();
            llPlayerView.AddView(playerView);
            windowManager.AddView(floatView, layoutParams);
            IsFloat = true;
        }
    }
}

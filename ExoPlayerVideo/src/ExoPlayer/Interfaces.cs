/*
 * Callback contracts the player code depends on. One covers background-play and floating-widget
 * settings; the other reports errors, heartbeats and progress to a tracking host.
 */
namespace ExoPlayerVideo.ExoPlayer
{
    public interface IExoPlayerSettingsListener
    {
        void DisableBackgroundPlay();
        bool EnableBackgroundPlay { get; }
        void OnFloatingWidgetClicked(int videoType, int videoId, string videoImage, int videoPlaylistId);
        void DisableFloatingWidgetPermission();
        bool FloatingWidgetPermission { get; }
    }

    public interface ITrackVideoListener
    {
        /// <summary>
        /// ExoPlayerPortraitMode uses it as a timer interval in milliseconds and starts no timer
        /// when it is zero or less.
        /// </summary>
        int TrackVideoInterval { get; }
        void TrackError(string title, System.Exception error);
        void TrackVideoHeartbeat(int id,int progress,int videoDuration,bool isFullScreen,bool isLive,bool isLiving,
            int videoLength,string title,System.DateTime createTime,int videoStatus,string videoQuality);
        void TrackVideoPlayError(int id,int progress,string errorCode,string errorMsg,bool isFullScreen = false, bool isLive = false,
           bool isLiving = false);

        void TrackProgressChanged(double progress);

        void StopTracker();
    }
   
}

namespace ExoPlayerVideo.ExoPlayer
{
    /// <summary>
    /// The player's settings as the app gives them through the IExoPlayerSettingsListener it
    /// registers (MainApplication), and the floating widget's click handed back to the app. Without
    /// a listener, background and floating-widget play are off.
    /// </summary>
    public class ExoPlayerSettings
    {
        private static ExoPlayerSettings instance;
        private IExoPlayerSettingsListener listener;

        public static ExoPlayerSettings Instance => instance ?? (instance = new ExoPlayerSettings());

        /// <summary>
        /// True while playback goes on in the background with its notification showing.
        /// </summary>
        public bool IsInBackgroundPlay { get; set; }

        public bool EnableBackgroundPlay => listener?.EnableBackgroundPlay ?? false;

        public bool EnableFloatWidgetPlay => listener?.FloatingWidgetPermission ?? false;

        public void AddExoPlayerSettingsListener(IExoPlayerSettingsListener listener)
        {
            this.listener = listener;
        }

        public void DisableFloatWidgetPermission()
        {
            listener?.DisableFloatingWidgetPermission();
        }

        public void OnFloatingWidgetClicked(int videoType, int videoId, string videoImage, int videoPlaylistId)
        {
            listener?.OnFloatingWidgetClicked(videoType, videoId, videoImage, videoPlaylistId);
        }
    }
}

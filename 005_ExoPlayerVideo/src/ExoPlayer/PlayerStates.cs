namespace ExoPlayerVideo.ExoPlayer
{
    /// <summary>
    /// The player layout's UI states (ExoPlayerLayout.UiState), as the int codes that
    /// ExoPlayerManager passes to SetUIState: 1 buffering, 2 playing, 3 paused, 6 ended, 7 error.
    /// </summary>
    public static class PlayerStates
    {
        public const int Buffering = 1;
        public const int Playing = 2;
        public const int Paused = 3;
        public const int Ended = 6;
        public const int Error = 7;
    }

    /// <summary>
    /// The idle state a layout returns to when the player is released.
    /// </summary>
    public enum UIstate
    {
        UiStateIdle = 0,
    }

    /// <summary>
    /// What a layout plays (ExoPlayerLayout.VideoType): 2 a live stream, 7 audio only (news audio).
    /// </summary>
    public static class VideoType
    {
        public const int Live = 2;
        public const int OnlyAudio = 7;
    }
}

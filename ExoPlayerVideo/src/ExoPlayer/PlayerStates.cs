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
    /// The layout states VideoDetailsPage sets and reads, on the same int codes as PlayerStates.
    /// Preview (the next item is being readied) and PausePrepared (its url is about to be set,
    /// not yet started) are the two codes PlayerStates leaves free: SetUIState draws nothing for
    /// them, it only records them and tells PlayStatusChangeAction.
    /// </summary>
    public enum UiState
    {
        Playing = PlayerStates.Playing,
        Preview = 4,
        PausePrepared = 5,
        Completed = PlayerStates.Ended,
    }

    /// <summary>
    /// The layout states LiveDetailPage sets and reads: back from the floating window it plays
    /// on (PlayerStates.Playing), a new stream starts from the idle state, and the end is
    /// PlayerStates.Ended.
    /// </summary>
    public enum UIState
    {
        UIStateNormal = UIstate.UiStateIdle,
        UIStateFloatingPlay = PlayerStates.Playing,
        UIStateEnd = PlayerStates.Ended,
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

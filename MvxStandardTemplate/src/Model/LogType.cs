namespace MvxStandardTemplate.Model
{
    /// <summary>
    /// Content type codes sent with player logs and the floating window: 3 is a video, which the
    /// floating window reopens as the video detail page.
    /// </summary>
    public enum LogType
    {
        LiveRoomVideo = 3
    }
}

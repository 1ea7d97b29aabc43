namespace MvxStandardTemplate.Model
{
    /// <summary>
    /// What a deep link or push opens; the name is the path's first segment ({InAppLink}{StartType}/{id}).
    /// </summary>
    public enum StartType
    {
        Open,
        Live,
        Play,
        Unit,
        Activity,
        AzureSchool,
        Notification,
        QA,
        News,
        File,
        Conference,
        Ad,
        // The start ad's tap (StartupAdPage) names it AdLink; the start (CustomAppStart) handles it as Ad.
        AdLink = Ad
    }

    public enum FormType
    {
        Text,
        Number,
        Email,
        Radio,
        Checkbox,
        OnlyCheckbox
    }

    /// <summary>
    /// A chat message is sending until the bot answers for it or the send fails.
    /// </summary>
    public enum MessageState
    {
        Sending,
        Succeed,
        Faild
    }

    public enum UploadVideoStatus
    {
        PreUpload,
        Uploading,
        Uploaded,
        Faild
    }

    public enum ShareType
    {
        Video,
        News,
        Live,
        Poster
    }
}

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// The state of one video download (DownloadHelper, the download screens and their XAML).
    /// </summary>
    public enum DownloadStatus
    {
        None,
        Waiting,
        Downloading,
        Paused,
        Downloaded,
        Error
    }

    /// <summary>
    /// The menu entries of the Me screen; a MenuModel's Id is the entry's number.
    /// </summary>
    public enum MenuEnum
    {
        Collection,
        History,
        MyQuestion,
        Anwser,
        MemberShip,
        MyOrders,
        UpdatePwd,
        MyMessage,
        ToRecharge,
        Upload,
        MyLive,
        UserQuestion,
        ChangeVersion,
        Help,
        Scan,
        VideoChange,
        PlayBackgroud,
        PlayHover,
        ContentRecommendation,
        ShowPoster,
        MyAiAssistant,
        ServiceAgreement,
        PrivacyAgreement,
        DeleteAccount,
        MyDownload
    }
}

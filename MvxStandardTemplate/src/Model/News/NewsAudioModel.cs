namespace MvxStandardTemplate.Model.News
{
    /// <summary>
    /// A news article read aloud: its audio and what the player shows.
    /// </summary>
    public class NewsAudioModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Detail { get; set; }
        public string AudioUrl { get; set; }
        public string CoverImageUrl { get; set; }
    }
}

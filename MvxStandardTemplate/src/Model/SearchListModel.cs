/*
 * Data holder for one search result, with title, date, description, result type and occurrence
 * count.
 */
namespace MvxStandardTemplate.Model
{
    using Helper;
    using System;

    public class SearchListModel
    {
        public int Id { get; set; }
        public string QACode { get; set; }
        public bool IsActivity { get; set; }
        public string TitleText { get; set; }
        public DateTime DateText { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// Recomputed on each read by passing ImageUrl to GetCDNUrl with width 126.
        /// </summary>
        public string ImageUrlCDN { get => ImageUrl.GetCDNUrl(width:126);}
        public int OccurrenceTimes { get; set; }
        public string SearchResultType { get; set; }
        public string ShortDescription { get; set; }
    }
}

/*
 * Data holder for one item within a channel, with title, date, image URLs and length; DisplayType
 * turns the raw SearchResultType into a Chinese label for display.
 */
namespace MvxStandardTemplate.Model
{
    using Helper;
    using System;

    public class ChannelDetailModel
    {
        public int Id { get; set; }
        public string TitleText { get; set; }
        public DateTime DateText { get; set; }
        public string ImageUrl { get; set; }
        public string ImageUrlCDN { get; set; }
        public string SearchResultType { get; set; }
        public string DisplayType
        {
            get
            {
                // Maps News, Panel, Playlist and Unit to the labels for article, live, topic and
                // video; any other value, including null, yields null.
                switch (SearchResultType)
                {
                    case "News":
                        return "文章";
                    case "Panel":
                        return "直播";
                    case "Playlist":
                        return "专题";
                    case "Unit":
                        return "视频";
                    default:
                        return null;
                }
            }
        }
        public string Length { get; set; }
    }
}

/*
 * Data holder for one news list entry: title, date, cover image, an activity flag, three extra
 * image URL slots and a tag list.
 */
namespace MvxStandardTemplate.Model
{
    using System;
    using System.Collections.Generic;

    public class NewsListModel
    {
        public int Id { get; set; }
        public string ImageUrl { get; set; }
        public string TitleText { get; set; }
        public DateTime DateText { get; set; }
        public bool IsActivity { get; set; }
        public string NewsImageUrl1 { get; set; }
        public string NewsImageUrl2 { get; set; }
        public string NewsImageUrl3 { get; set; }
        public List<string> Tags { get; set; }
    }
}

/*
 * Data holder for one collection list entry: title, author name and image, date, image URL and a
 * live flag.
 */
using System;

namespace MvxStandardTemplate.Model
{
    public class CollectionListModel
    {
        public int Id { get; set; }
        public string TitleText { get; set; }
        public string UserImage { get; set; }
        public string UserNameText { get; set; }
        public DateTime DateText { get; set; }
        public string ImageUrl { get; set; }
        public bool IsLiving { get; set; }
    }
}

/*
 * Data holder for one recommended item: image source with a HasImage flag, title, view count,
 * upload time and id.
 */
using System;

namespace MvxStandardTemplate.Model
{
    public class RecommendListModel
    {
        public string RecommendImageSource { get; set; }
        public bool HasImage { get; set; }
        public string TitleLabel { get; set; }
        public int ViewedCount { get; set; }
        public DateTime UploadTime { get; set; }
        public int RecommendId { get; set; }
    }
}

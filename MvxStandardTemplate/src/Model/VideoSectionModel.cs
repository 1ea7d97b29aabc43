using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    /// <summary>
    /// A playlist row or one of its videos in the section lists. A header row has Id -1 and the
    /// playlist in PlaylistId; Units holds the videos where a row nests them.
    /// </summary>
    public class VideoSectionModel
    {
        public int Id { get; set; }
        public int PlaylistId { get; set; }
        public string UniqueId { get; set; }
        public string TitleText { get; set; }
        public string LivingTile { get; set; }
        public string ImageUrl { get; set; }
        public string ImageUrlCND { get; set; }
        public int Likes { get; set; }
        public int WatchTimes { get; set; }
        public TimeSpan Length { get; set; }
        public VideoSku Sku { get; set; }
        public List<VideoSectionModel> Units { get; set; }
    }

    /// <summary>
    /// A row of the watch history.
    /// </summary>
    public class VideoHistoryModel
    {
        public int UnitId { get; set; }
        public string VideoTitle { get; set; }
        public string VideoImage { get; set; }
        public string VideoImageCDN { get; set; }
        public TimeSpan WatchLength { get; set; }
        public TimeSpan TotalLength { get; set; }
        public DateTime CreationTime { get; set; }

        public string DisplayRemainingTime => WatchLength >= TotalLength
            ? TranslationHelper.Translate("FinishedReading")
            : $"剩余 {TotalLength - WatchLength:hh\\:mm\\:ss}";
    }
}

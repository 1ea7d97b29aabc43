/*
 * Holds one video's data for lists and detail pages: media and CDN image URLs, subtitles,
 * counters, like and favorite state, SKU, tags and uploader info. Only LivingTile and Selected
 * raise change notifications, so bound views update for those two alone. CustomAppStart builds it
 * with just Id, plus Question for QA links.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Share;
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    public class VideoListModel : MvxNotifyPropertyChanged
    {
        private string _livingTile;
        private bool _selected;
        /// <summary>
        /// Defaults to true, so a new instance counts as not in a video list until this is set to
        /// false.
        /// </summary>
        public bool NotVideoList { get; set; } = true;
        public int Id { get; set; }
        /// <summary>
        /// Set for QA start links so the detail page can open the given question.
        /// </summary>
        public QuestionModel Question { get; set; }
        public string VideoImage { get; set; }
        public string VideoImageCDN { get; set; }
        public string VideoUrl { get; set; }
        public string VideoLength { get; set; }
        public bool IsAudioOnly { get; set; }
        public bool AuditEnabled { get; set; }
        public string LivingTile { get => _livingTile; set => SetProperty(ref _livingTile, value); }
        public DateTime UploadTime { get; set; }
        /// <summary>
        /// Nullable, unlike UploadTime, so a video can have no release time.
        /// </summary>
        public DateTime? ReleaseDateTime { get; set; }
        /// <summary>
        /// The command receives the model itself as its parameter.
        /// </summary>
        public IMvxCommand<VideoListModel> ToDetailCommand { get; set; }
        public string VmapAddress { get; set; }
        public Subtitle[] Subtitles { get; set; }
        public int Likes { get; set; }
        public int WatchTimes { get; set; }
        public long WatchLength { get; set; }
        public string Description { get; set; }
        public bool Liked { get; set; }
        public bool Favorited { get; set; }
        public string ShareURL { get; set; }
        public VideoSku Sku { get; set; }
        public bool PlayInList { get; set; }
        public bool FullScreen { get; set; }
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }
        public int PlaylistId { get; set; }
        public List<string> Tags { get; set; }

        public bool EnableQA { get; set; }
        public string UserName { get; set; }
        public string UserImage { get; set; }
        public string LivingTime { get; set; }
    }




}

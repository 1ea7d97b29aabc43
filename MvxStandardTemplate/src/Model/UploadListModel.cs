/*
 * An upload list row that raises change notifications for progress and status text. Setting Status
 * picks a Chinese status label for StatusString. ImagePath prefers the first thumbnail's URL over
 * a locally set path. ShowStatus is true only while Id is zero, the default for a new instance.
 */
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    public class UploadListModel : MvxNotifyPropertyChanged
    {
        private double _progress;
        private UploadVideoStatus _status;
        private string _statusString;
        private string _imagePath;

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PreviewUrl { get; set; }
        public List<ThumbnailsModel> Thumbnails { get; set; }
        public DateTime CreationTime { get; set; }
        public double Progress { get => _progress; set => SetProperty(ref _progress, value); }

        /// <summary>
        /// The setter raises a change notification only through StatusString, not for Status
        /// itself. A value missing from the switch leaves the previous StatusString in place.
        /// </summary>
        public UploadVideoStatus Status
        {
            get => _status;
            set
            {
                _status = value;

                switch (value)
                {
                    case UploadVideoStatus.PreUpload:
                        StatusString = "准备上传";
                        break;
                    case UploadVideoStatus.Uploaded:
                        StatusString = "已上传";
                        break;
                    case UploadVideoStatus.Uploading:
                        StatusString = "正在上传";
                        break;
                    case UploadVideoStatus.Faild:
                        StatusString = "上传失败";
                        break;
                }
            }
        }

        public string StatusString { get => _statusString; set => SetProperty(ref _statusString, value); }
        public string FilePath { get; set; }
        public string ImagePath
        {
            get
            {
                // Only the first thumbnail is checked. For example, a first AmsAccessURL of "a"
                // returns "a". An empty list with no local path returns "placeholder".
                if (Thumbnails != null && Thumbnails.Count != 0 &&
                     !string.IsNullOrEmpty(Thumbnails[0]?.AmsAccessURL))
                {
                    return Thumbnails[0].AmsAccessURL;
                }
                else
                {
                    return string.IsNullOrEmpty(_imagePath) ? "placeholder" : _imagePath;
                }
            }

            // Stores the local path only; the getter still returns a thumbnail URL whenever one
            // exists.
            set => _imagePath = value;
        }

        public bool ShowStatus { get => Id == 0; }

        public class ThumbnailsModel
        {
            public string AmsAccessURL { get; set; }
        }


    }
}

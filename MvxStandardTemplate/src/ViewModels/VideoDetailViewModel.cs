/*
 * Backs a video detail page. Prepare copies the VideoListModel it receives into bindable
 * properties, Initialize may open a question page for that video, and ViewAppearing clears the
 * device image cache the first time the view appears. The whole VideoListModel is kept so that
 * Initialize can read its Question after Prepare has run.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Share;

namespace MvxStandardTemplate.ViewModels
{
    public class VideoDetailViewModel : MvxViewModel<VideoListModel>
    {
        private int _videoId;
        public int VideoId
        {
            get { return _videoId; }
            set
            {
                SetProperty(ref _videoId, value);
            }
        }
        public bool IsVideoList { get => _isVideoList; set => SetProperty(ref _isVideoList, value); }
        public string VideoUrl { get => _videoUrl; set => SetProperty(ref _videoUrl, value); }
        public string VideoTitle { get => _videoTitle; set => SetProperty(ref _videoTitle, value); }
        public string VideoImage { get => _videoImage; set => SetProperty(ref _videoImage, value); }
        public long WatchLength { get => _watchLength; set => SetProperty(ref _watchLength, value); }
        public string VideoLength { get => _videoLength; set => SetProperty(ref _videoLength, value); }
        public Subtitle[] Subtitles { get => _subtitles; set => SetProperty(ref _subtitles, value); }
        public string VmapAddress { get => _vmapAddress; set => SetProperty(ref _vmapAddress, value); }
        public bool IsAudioOnly { get => _isAudioOnly; set => SetProperty(ref _isAudioOnly, value); }
        /// <summary>
        /// FullScreen and PlayInList are set only in Prepare.
        /// </summary>
        public bool FullScreen { get; private set; }
        public bool PlayInList { get; private set; }

        private readonly IMvxNavigationService _navigationService;
        private bool _isVideoList;
        private string _videoUrl;
        private string _videoTitle;
        private string _videoImage;
        private long _watchLength;
        private string _videoLength;
        private Subtitle[] _subtitles;
        private string _vmapAddress;
        private bool _isAudioOnly;
        /// <summary>
        /// False until the first ViewAppearing, so the cache is cleared once per view model
        /// instance.
        /// </summary>
        private bool isFirstLoad;
        public VideoListModel VideoListModel { get; set; }

        public VideoDetailViewModel(IMvxNavigationService navigationService) : base()
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// IsVideoList is the inverse of NotVideoList, VideoTitle comes from LivingTile, and
        /// VideoImage becomes a CDN URL with width 200; the other values are copied as they are.
        /// </summary>
        public override void Prepare(VideoListModel parameter)
        {
            VideoListModel = parameter;
            VideoId = parameter.Id;
            VideoUrl = parameter.VideoUrl;
            VideoTitle = parameter.LivingTile;
            VideoImage = parameter.VideoImage.GetCDNUrl(width: 200);
            VmapAddress = parameter.VmapAddress;
            VideoLength = parameter.VideoLength;
            WatchLength = parameter.WatchLength;
            IsVideoList = !parameter.NotVideoList;
            PlayInList = parameter.PlayInList;
            FullScreen = parameter.FullScreen;
        }

        /// <summary>
        /// Relies on Prepare having set VideoListModel. With no question, or a question whose Id is
        /// 0, nothing happens; otherwise it waits one second and then navigates to
        /// VideoQuestionDetailViewModel with that question.
        /// </summary>
        public override async System.Threading.Tasks.Task Initialize()
        {
            if (VideoListModel.Question == null || VideoListModel.Question.Id == 0)
                return;

            await System.Threading.Tasks.Task.Delay(1000);
            await _navigationService.Navigate<VideoQuestionDetailViewModel, QuestionModel>(VideoListModel.Question);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            if (!isFirstLoad)
            {
                isFirstLoad = true;
                AppConstants.DeviceService.DeleteCacheImage();
            }
        }

        /// <summary>
        /// Closes this view model through the injected navigation service; a new command is
        /// returned on each get.
        /// </summary>
        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Close(this);
                });
            }
        }
    }
}

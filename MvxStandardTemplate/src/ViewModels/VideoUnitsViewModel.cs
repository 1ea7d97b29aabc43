/*
 * Shows a paged list of videos for one category: Prepare receives the header with the category Id
 * and section name, Initialize waits briefly and loads page 0, and AppearingCommand loads each
 * further page. LoadData maps every returned video into a VideoListModel appended to All, sets
 * NoMoreData when a page comes back short or empty, and recomputes HasVideo. A failed request
 * either sends the user to login or sets a flag that ViewAppeared reports once.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class VideoUnitsViewModel : MvxViewModel<VideoHeaderModel>
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IVideoService _videoService;
        private VideoListModel selectedVideoListItem;
        private VideoHeaderModel headerModel;
        public VideoUnitsViewModel(IVideoService videoService, IMvxNavigationService navigationService)
        {
            _videoService = videoService;
            _navigationService = navigationService;
        }

        public override void Prepare(VideoHeaderModel parameter)
        {
            headerModel = parameter;
            Title = parameter.SectionName;
        }

        public override async Task Initialize()
        {
            // Prepare must already have set headerModel, which LoadData reads for the category Id.
            await Task.Delay(500);
            await LoadData();
        }

        /// <summary>
        /// Page index sent to the service; it starts at 0 and only AppearingCommand advances it.
        /// </summary>
        int _pageNumber = 0;

        /// <summary>
        /// True during AppearingCommand loads, which suppresses the loading dialog for further
        /// pages.
        /// </summary>
        bool _isAppearingLoad = false;

        /// <summary>
        /// Set by a failed request that did not sign out, and cleared after ViewAppeared shows its
        /// alert.
        /// </summary>
        bool _requestFailed = false;

        private async Task LoadData()
        {
            // Offline loads return without touching All, NoMoreData or HasVideo.
            if (!ConnectivityHelper.IsConnected)
            {
                return;
            }

            if (!_isAppearingLoad) UserDialogsHelper.ShowLoading();
            //二级分类专辑视频
            var resultFeatured = await _videoService.GetVideoUnitsByCategoryAsync(headerModel.Id, _pageNumber);
            UserDialogsHelper.HideLoading ();
            if (resultFeatured.Success)
            {
               
                if (resultFeatured.Result != null && resultFeatured.Result.Count > 0)
                {
                    //配置是否加载更多的标识，如果返回的数据没有达到请求条数表示已加载所有数据
                    if (resultFeatured.Result.Count < 20)
                    {
                        // With the page size of 20, a page of 20 items leaves paging on, while 13
                        // items mark the end.
                        NoMoreData = true; 
                    }

                    foreach (var item in resultFeatured.Result)
                    {
                        // UserName and UserImage come from the video's category; the playback URL
                        // set below is AmshlsV3URL on iOS and AmsMpegDashURL on other platforms.
                        VideoListModel model = new VideoListModel
                        {
                            Id = item.Id,
                            LivingTile = item.Name,
                            UserName = item.Category.Name,
                            UserImage = item.Category.IconURL,
                            NotVideoList = true
                        };
                        //配置视频播放地址
                        model.VideoUrl = Device.RuntimePlatform == Device.iOS ? item.Playback.AmshlsV3URL : item.Playback.AmsMpegDashURL;
                        model.VideoImage = item.PosterURL;
                        //配置视频时长
                        model.LivingTime = item.Length.Hours > 0 ? string.Format("{0:hh\\:mm}", item.Length) : string.Format("{0:mm\\:ss}", item.Length);
                        // LivingTime above uses hh:mm once Hours is positive and mm:ss otherwise:
                        // 1:05:30 becomes 01:05, 0:04:07 becomes 04:07. Each model gets its own
                        // ToDetailCommand instance, because the getter builds a new one.
                        model.ToDetailCommand = ToDetailCommand;
                        //配置发布时间
                        model.UploadTime = item.Time;
                        // Items are appended, so All accumulates across pages.
                        All.Add(model);
                    }
                }
                else
                {
                    //返回记录为空禁用加载更多
                    NoMoreData = true;
                }
            }
            else
            {
                // On SignOut the login screen opens before the server's message is shown; HasVideo
                // is still recomputed afterwards.
                if (resultFeatured.ErrorDto.SignOut)
                {
                    await _navigationService.Navigate<LoginViewModel>(null);
                    await UserDialogsHelper.ShowAlertAsync(resultFeatured.ErrorDto.ErrorMessage, null, "确定");
                }
                else
                {
                    _requestFailed = true;
                }
            }

            // Recomputed after every completed load, including failed ones, from the whole
            // accumulated list.
            HasVideo = All.Count > 0;
        }


        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试", null, "确定");
            }
            // Flipping the flag back limits the server alert to one appearance per failure.
            if (_requestFailed)
            {
                UserDialogsHelper.ShowAlert("服务器链接异常, 请稍后重试", null, "确定");
                _requestFailed = !_requestFailed;
            }
        }

        public IMvxCommand<VideoListModel> ToDetailCommand
        {
            get
            {
                return new MvxCommand<VideoListModel>(async paramter =>
                {
                    selectedVideoListItem = paramter;
                    await _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(paramter);
                });
            }
        }

        public IMvxCommand AppearingCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    _isAppearingLoad = true;
                    // The index rises before loading, so the first call requests page 1 after
                    // Initialize loaded page 0.
                    _pageNumber++;
                    await LoadData();
                    _isAppearingLoad = false;
                });
            }
        }


        #region 绑定属性
        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value, nameof(Title)); }
        }

        private bool _hasVideo;
        public bool HasVideo
        {
            get { return _hasVideo; }
            set { SetProperty(ref _hasVideo, value, nameof(HasVideo)); }
        }

        private ObservableCollection<VideoListModel> _all;
        public ObservableCollection<VideoListModel> All
        {
            get
            {
                // Created on first read, so LoadData can append without any earlier assignment.
                if (_all == null)
                    _all = new ObservableCollection<VideoListModel>();
                return _all;
            }
            set { SetProperty(ref _all, value, nameof(All)); }
        }

        private bool _noMoreData;
        public bool NoMoreData
        {
            get { return _noMoreData; }
            set { SetProperty(ref _noMoreData, value, nameof(NoMoreData)); }
        }
        #endregion
    }
}

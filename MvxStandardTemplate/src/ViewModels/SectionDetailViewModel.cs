/*
 * Shows the videos of one playlist section and pages through them with
 * IVideoService.GetPlaylistAsync. Prepare stores the section and its title and image, Initialize
 * loads page 0, AppearingCommand fetches the next page, and RefreshCommand clears the list and
 * reloads from page 0. Every load goes through LoadData, which reads _pageNumber,
 * _isCleanAllNeeded and _isAppearingLoad to pick the page, decide whether to clear the list and
 * decide whether to show a loading overlay. Prepare must run before any load, because LoadData
 * reads the playlist id from sectionModel.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    public class SectionDetailViewModel : MvxViewModel<VideoSectionModel>
    {
        MvxObservableCollection<VideoListModel> _all;
        public MvxObservableCollection<VideoListModel> All
        {
            get => _all;
            set => SetProperty (ref _all, value);
        }

        private string _titleName;
        public string TitleName
        {
            get => _titleName;
            set => SetProperty(ref _titleName, value);
        }

        public string _sectionImage;

        public string SectionImage
        {
            get => _sectionImage;
            set => SetProperty(ref _sectionImage, value);
        }


        private bool _noMoreData = false;
        public bool NoMoreData
        {
            get => _noMoreData;
            set => SetProperty(ref _noMoreData, value);
        }


        private bool _hasVideo = true;
        public bool HasVideo
        {
            get => _hasVideo;
            set => SetProperty(ref _hasVideo, value);
        }



        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        
        public IMvxCommand RefreshCommand => new MvxCommand(async () =>
        {
            IsRefreshing = true;
        
            _isCleanAllNeeded = true;
            _pageNumber = 0;
            await LoadData();
            // The flag is reset after the await; no page load starts while a refresh is in
            // flight.
            _isCleanAllNeeded = false;
        });

        VideoSectionModel sectionModel;
        
        private int _pageNumber = 0;
        private readonly IVideoService _videoService;
        private readonly IMvxNavigationService _navigationService;
        private bool _isCleanAllNeeded = false;

        public SectionDetailViewModel(IVideoService videoService, IMvxNavigationService navigationService)
        {
            _videoService = videoService;
            _navigationService = navigationService;
            All = new MvxObservableCollection<VideoListModel>();
        }

        /// <summary>
        /// A blank or whitespace ImageUrl falls back to the "placeholder" image name; otherwise the
        /// URL goes through the CDN helper.
        /// </summary>
        public override void Prepare(VideoSectionModel parameter)
        {
            sectionModel = parameter;
            TitleName = parameter.TitleText;
            SectionImage = string.IsNullOrWhiteSpace(parameter.ImageUrl) ? "placeholder" : Helper.ImageCDNHelper.GetCDNUrl(parameter.ImageUrl, 0, 200);
        }

        /// <summary>
        /// MvvmCross calls this after Prepare, so sectionModel is set; _pageNumber is still 0 here,
        /// so the first page is loaded.
        /// </summary>
        public override async Task Initialize()
        {
            IsRefreshing = true;
            await LoadData();
        }

        /// <summary>
        /// Offline, this returns early and leaves the list untouched. Otherwise it fetches
        /// _pageNumber and, on success, appends the mapped units; the list is cleared first only
        /// when a refresh set _isCleanAllNeeded.
        /// </summary>
        private async Task LoadData()
        {
            if (!Helper.ConnectivityHelper.IsConnected)
            {
                // IsRefreshing is cleared here too, so the pull-to-refresh spinner stops even
                // though nothing was fetched.
                HasVideo = false;
                IsRefreshing = false;
                return;
            }
            // The overlay shows on iOS only for refresh or initial loads, not for paging loads;
            // HideLoading below runs in every case that reaches the request.
            if (!_isAppearingLoad && Xamarin.Forms.Device.RuntimePlatform == "iOS")
                Helper.UserDialogsHelper.ShowLoading();

            var result = await _videoService.GetPlaylistAsync(sectionModel.PlaylistId, _pageNumber);

            IsRefreshing = false;
            Helper.UserDialogsHelper.HideLoading();

            if (result.Success)
            {
                // The clear comes after a successful response, so a failed refresh keeps the items
                // already shown.
                if (_isCleanAllNeeded)
                {
                    All.Clear();
                }
                // An empty page sets NoMoreData, which makes AppearingCommand stop paging; after a
                // refresh that returns nothing the list is left cleared.
                if (result.Result == null || result.Result.Units == null || result.Result.Units.Length == 0)
                {
                    NoMoreData = true;
                    return;
                }
                else
                {
                    // A page shorter than 20 units is taken as the last one: 12 units sets
                    // NoMoreData to true, while 20 units leaves paging on.
                    NoMoreData = result.Result.Units.Length < 20;

                    var items = result.Result.Units.Select(x => {
                        // VideoLength uses hh:mm:ss when the hours part is above zero and mm:ss
                        // otherwise, so 1 h 5 min 9 s gives "01:05:09" and 4 min 7 s gives
                        // "04:07". Each item carries ToDetailCommand so the list can open it.
                        var model = new VideoListModel
                        {
                            Id = x.Id,
                            LivingTile = x.Name,
                            NotVideoList = false,
                            VideoUrl = x.PreviewPlayUrl,
                            VideoImage = x.PosterURL,
                            VideoLength = x.Length == null ? null : x.Length?.Hours > 0 ? $"{x.Length?.ToString(@"hh\:mm\:ss")}" : $"{x.Length?.ToString(@"mm\:ss")}",
                            ToDetailCommand = ToDetailCommand,
                            UploadTime = x.Time,
                            WatchTimes = x.WatchTimes
                        };
                        // For this app code the preview URL is dropped, so the items carry no
                        // VideoUrl.
                        if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
                        {
                            model.VideoUrl = null;
                        }
                        return model;
                    }).ToList();

                    All.AddRange(items);
                    HasVideo = true;
                }
            }
            else
            {
                // A sign-out error opens the login prompt and returns without the error alert,
                // leaving HasVideo as it was.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                Helper.UserDialogsHelper.ShowAlert(Helper.TranslationHelper.Translate("ServerError"), null, Helper.TranslationHelper.Translate("OK"));
                // HasVideo stays true if earlier pages are still in the list, so a failed page
                // load does not hide videos already shown.
                HasVideo = All.Count > 0;
            }
        }

        /// <summary>
        /// Only warns when offline; it does not reload data.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (!Helper.ConnectivityHelper.IsConnected)
            {
                Helper.UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试", null, Helper.TranslationHelper.Translate("OK"));
            }
        }
        
        /// <summary>
        /// Navigates with a new VideoListModel built from the tapped item, with NotVideoList
        /// inverted.
        /// </summary>
        public IMvxCommand<VideoListModel> ToDetailCommand => new MvxCommand<VideoListModel>(async (parameter) =>
        {
            await _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
            {
                Id = parameter.Id,
                VideoUrl = parameter.VideoUrl,
                LivingTile = parameter.LivingTile,
                VideoImage = parameter.VideoImage,
                VmapAddress = parameter.VmapAddress,
                VideoLength = parameter.VideoLength,
                NotVideoList = !parameter.NotVideoList,
                PlayInList = parameter.PlayInList,
                FullScreen = parameter.FullScreen,
            });
        });

        private bool _isAppearingLoad = false;

        public IMvxCommand AppearingCommand => new MvxCommand(async () =>
       {
           if (NoMoreData || _isAppearingLoad || _isCleanAllNeeded) return;
           _isAppearingLoad = true;
           // The page is advanced before loading and is rolled back if the load adds nothing.
           var countBefore = All.Count;
           _pageNumber++;
           await LoadData();
           // For example, loading page 3 that fails or returns no units moves _pageNumber back to
           // 2, so the next appearance asks for page 3 again.
           if (All.Count == countBefore) _pageNumber--;
           _isAppearingLoad = false;
       });
    }
}

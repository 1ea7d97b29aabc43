/*
 * Shows favorited videos from the account service in pages of 20. Initialize, RefreshCommand,
 * RetryCommand, ItemAppearingCommand and ToDetailCommand all call GetViewFavoritedVideos and steer
 * it through _pageNumber, IsRefreshing and _isAppearingLoad. Page 0 replaces the list and later
 * pages append to it. After the navigation to a video's detail page completes, the list is
 * reloaded from page 0.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineVideoFavoriteViewModel : BaseViewModel
    {
        private MvxObservableCollection<VideoListModel> _all;
        public MvxObservableCollection<VideoListModel> All
        {
            get => _all;
            set => SetProperty(ref _all, value);
        }

        private VideoListModel _selectedListItem;
        public VideoListModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }

        private int _pageNumber;
        private bool _noMoreData;

        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        public MineVideoFavoriteViewModel(IMvxNavigationService navigationService,
            IAccountService accountService)
        {
            _accountService = accountService;
            _navigationService = navigationService;
            All = new MvxObservableCollection<VideoListModel>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // Not awaited; IsBusy stops a second retry while a load is showing the busy view.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                GetViewFavoritedVideos();
            });
        }

        public IMvxCommand RefreshCommand
        {
            get => new MvxCommand(async () =>
             {
                 // Page 0 makes GetViewFavoritedVideos clear the list, so the refreshed page
                 // replaces it.
                 IsRefreshing = true;
                 _pageNumber = 0;
                 await GetViewFavoritedVideos();
                 IsRefreshing = false;
             });
        }


        public override async Task Initialize()
        {
            await GetViewFavoritedVideos();
        }



        public IMvxCommand ToDetailCommand
        {
            get => new MvxCommand(async () =>
            {
                if (SelectedListItem == null) return;
                // Reset before navigating so that the reload after the call starts again from the
                // first page.
                _pageNumber = 0;
                await _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(SelectedListItem);
                // Cleared so the same video can be picked again.
                SelectedListItem = null;
                await GetViewFavoritedVideos();
            });
        }


        bool _focused = false;
        private bool _isAppearingLoad = false;

        public IMvxCommand<VideoListModel> ItemAppearingCommand
        {
            get => new MvxCommand<VideoListModel>(async paramter =>
            {
                // Loads the next page when more data may exist, the list holds at least 20 items
                // and the appearing item is the last one.
                if (!_noMoreData && All.Count >= 20)
                {
                    VideoListModel modelLast = All[All.Count - 1];
                    if (modelLast.Id == paramter.Id)
                    {
                        _isAppearingLoad = true;
                        FooterLabel = "Loading".Translate();
                        _pageNumber++;
                        await GetViewFavoritedVideos();
                        FooterLabel = "LoadAllData".Translate();
                        _isAppearingLoad = false;
                    }
                }
            });
        }
        private async Task GetViewFavoritedVideos()
        {
            if (!CheckNetwork(All.Count == 0)) return;

            // The busy view is skipped for refresh and scroll loads.
            if (!IsRefreshing && !_isAppearingLoad) IsBusy = true;

            var resultPlaylist = await _accountService.GetFavoriteVideo(_pageNumber);
                         
            IsBusy = false;

            if (resultPlaylist != null && resultPlaylist.Success)
            {
                // Cleared only after a successful reply, so the old list stays on screen while the
                // request runs.
                if (_pageNumber == 0) All?.Clear();
  
                if (resultPlaylist.Result == null || resultPlaylist.Result.Count == 0)
                {
                    ShowEmptyView("暂无收藏", "empty", All.Count == 0);
                    return;
                }
                IsShow = false;
                // Fewer than 20 ends paging. On page 0 the list was just cleared, so All.Count is
                // 0 and the footer is left as it was; on later pages the all-loaded text is set.
                if (resultPlaylist.Result.Count < 20)
                {
                    _noMoreData = true;
                    if (All.Count>0) FooterLabel = "LoadAllData".Translate();
                }
                else
                {
                    _noMoreData = false;
                    FooterLabel = "LoadMore".Translate();
                }


                // The page is collected first and added with one AddRange call instead of one Add
                // per item.
                var models = new System.Collections.Generic.List<VideoListModel>();
                foreach (var item in resultPlaylist.Result)
                {
                    // Each item is keyed by TargetId, which ItemAppearingCommand compares to find
                    // the last item.
                    models.Add(new VideoListModel
                    {
                        Id = item.TargetId,
                        LivingTile = item.Target.Name,
                        UploadTime = item.CreationTime,
                        VideoImage = item.Target.PosterURL,
                        VideoImageCDN = item.Target.PosterURL.GetCDNUrl(117, 0),
                        VideoLength = item.Target.Length
                    });
                }
                All.AddRange(models);
            }
            else
            {
                // resultPlaylist may be null here, so it is checked before ErrorDto.
                if (resultPlaylist != null && resultPlaylist.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                // The flag tells ShowErrorView whether the list is empty.
                ShowErrorView(All.Count == 0);
            }
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
             {
                 if (_focused) return;
                 _focused = true;
                 _navigationService.Close(this);
                 _focused = false;
             });
        }
    }
}

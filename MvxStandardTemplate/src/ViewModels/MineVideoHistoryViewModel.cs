/*
 * Shows the signed-in account's watch history as a paged list and opens a selected video at its
 * resume point. Initialize builds the collection and loads page 0 once. GetVideoHistories fetches
 * the page held in _pageNumber and appends it to HistoryVideo. The appearing command moves to the
 * next page when the last row shows, and the refresh command resets to page 0. _pageNumber,
 * _noMoreData, IsRefreshing and _isAppearingLoad are shared between these commands and steer what
 * each fetch does.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// 我的视频记录
    /// </summary>
    [MvxViewWithXamarinForms]
    public class MineVideoHistoryViewModel : BaseViewModel
    {

        // 页码
        private int _pageNumber;

        /// <summary>
        /// Set when a page returns fewer than 20 entries; while true, the appearing command stops
        /// requesting further pages until a later fetch returns a full page.
        /// </summary>
        private bool _noMoreData;

        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        private bool _focused = false;
        private bool _isAppearingLoad = false;
        public MineVideoHistoryViewModel(IAccountService accountService, IMvxNavigationService navigationService)
        {
            _accountService = accountService;
            _navigationService = navigationService;
        }

        public override async Task Initialize()
        {
            // Setup and the first load run only while the collection is null, so later Initialize
            // calls keep the existing list without fetching again.
            if (HistoryVideo == null)
            {
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

                RetryCommand = new MvxCommand(() =>
                {
                    if (IsBusy) return;
                    IsEmpty = false;
                    // The fetch is started without awaiting; the command returns early while
                    // IsBusy is set.
                    GetVideoHistories().ContinueWith(task => { });
                });
                HistoryVideo = new System.Collections.ObjectModel.ObservableCollection<VideoHistoryModel>();
                await GetVideoHistories();
            }
        }

        private VideoHistoryModel _selectedListItem;
        public VideoHistoryModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }

        private System.Collections.ObjectModel.ObservableCollection<VideoHistoryModel> _historyVideo;

        /// <summary>
        /// 播放记录
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<VideoHistoryModel> HistoryVideo
        {
            get => _historyVideo;
            set => SetProperty(ref _historyVideo, value);
        }

        /// <summary>
        /// 去详情
        /// </summary>
        public IMvxCommand ToDetailCommand => new MvxCommand(async () =>
                {
                    if (SelectedListItem == null) return;
                    long watchLength = 0;
                    // A finished video reopens from 0. The video held in ReadHistoryHelper uses
                    // its locally kept position. Any other video uses the server's position in
                    // whole seconds, so 90.7 s becomes 90.
                    if (SelectedListItem.DisplayRemainingTime == TranslationHelper.Translate("FinishedReading"))
                        watchLength = 0;
                    else if (SelectedListItem.UnitId == ReadHistoryHelper.LaseVideoId)
                        watchLength = ReadHistoryHelper.LastVideoWatchedLength;
                    else
                        watchLength = (long)SelectedListItem.WatchLength.TotalSeconds;
                    await _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
                    {
                        Id = SelectedListItem.UnitId,
                        LivingTile = SelectedListItem.VideoTitle,
                        VideoImage = SelectedListItem.VideoImage,
                        WatchLength = watchLength
                    });
                    // Clearing the selection after navigation lets the same entry be chosen again,
                    // since SetProperty ignores an unchanged value.
                    SelectedListItem = null;
                });

        public IMvxCommand<VideoHistoryModel> ItemAppearingCommand => new MvxCommand<VideoHistoryModel>(async paramter =>
        {
            if (_noMoreData) return;

            // Paging triggers only when the appearing item is the last one currently in the
            // collection.
            var modelLast = HistoryVideo[HistoryVideo.Count - 1];
            if (modelLast.UnitId == paramter.UnitId)
            {
                _isAppearingLoad = true;
                FooterLabel = TranslationHelper.Translate("Loading");
                 // The page number advances before the fetch and steps back when the fetch adds
                 // no entries.
                 var countBefore = HistoryVideo.Count;
                 _pageNumber++;
                await GetVideoHistories();
                if (HistoryVideo.Count == countBefore) _pageNumber--;
                FooterLabel = TranslationHelper.Translate("LoadAllData");
                _isAppearingLoad = false;
            }
        });

        public IMvxCommand RefreshCommand => new MvxCommand(async () =>
        {
            IsRefreshing = true;
            // With IsRefreshing true, GetVideoHistories clears the list only after page 0 arrives
            // successfully, so a failed refresh leaves the old entries shown.
            _pageNumber = 0;
            await GetVideoHistories();
            IsRefreshing = false;
        });

        private async Task GetVideoHistories()
        {
            // Whether the list is still empty is passed on; when the check reports false, nothing
            // is fetched and the paging state is left unchanged.
            if (!CheckNetwork(HistoryVideo.Count == 0)) return;

            if (!IsRefreshing||!_isAppearingLoad) IsBusy = true;
            var resultPlaylist = await _accountService.GetVideoHistories(_pageNumber);
            // IsBusy is cleared before the result is inspected, whatever the outcome.
            IsBusy = false;
            if (resultPlaylist != null && resultPlaylist.Success)
            {
                if (IsRefreshing)
                    HistoryVideo.Clear();

                if (resultPlaylist.Result == null || resultPlaylist.Result.Count == 0)
                {
                    // On a refresh the list was just cleared, so an empty page 0 shows the empty
                    // view.
                    ShowEmptyView("暂无观看记录", "empty", HistoryVideo.Count == 0);
                    return;
                }

                IsShow = false;

                // 20 is the full page size. For example, 15 entries marks the end and shows
                // LoadAllData. Exactly 20 shows LoadMore, and the next request may return nothing.
                if(resultPlaylist.Result.Count< 20)
                {
                    _noMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
                else
                {
                    _noMoreData = false;
                    FooterLabel = TranslationHelper.Translate("LoadMore");
                }
                foreach (var item in resultPlaylist.Result)
                {
                    HistoryVideo.Add(new VideoHistoryModel
                    {
                        UnitId = item.UnitId,
                        VideoTitle = item.Unit.Name,
                        VideoImage = item.Unit.PosterURL,
                        VideoImageCDN = ImageCDNHelper.GetCDNUrl(item.Unit.PosterURL, 117),
                        WatchLength = item.WatchLength is null ? System.TimeSpan.Parse("00:00:00") : item.WatchLength.Value,
                        TotalLength = item.TotalLength is null ? System.TimeSpan.Parse("00:00:00") : item.TotalLength.Value,
                        CreationTime = item.CreationTime
                    });
                }
            }
            else
            {
                // A sign-out error sends the user to log in instead of showing the error view.
                if (resultPlaylist?.ErrorDto?.SignOut == true)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                ShowErrorView(HistoryVideo.Count == 0);
            }

        }
        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            // The flag turns away a second invocation that arrives while Close is still running.
            if (_focused) return;
            _focused = true;
            _navigationService.Close(this);
            _focused = false;
        });
    }
}

/*
 * Playlists are paged into the bound All collection. Prepare stores the navigation parameter and
 * picks the playlist id, and Initialize loads the first page. RefreshCommnad reloads from page 0,
 * and ItemAppearingCommand appends the next page when the last item appears. All three go through
 * LoadData, which reads the shared fields _pageNumber, _isCleanAllNeeded and _isAppearingLoad that
 * the commands set before calling it. LoadData clears _isCleanAllNeeded only after a successful
 * response, and the refresh command checks that flag afterwards to learn whether the reload
 * worked. Selecting an item opens one of two detail screens, chosen by the payment setting.
 */
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// Lists playlists in pages of 20. It shows the general list when no playlist id is given, or
    /// an exclusive collection when the id parsed in Prepare is positive.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class VideoSectionViewModel : MvxViewModel<ExclusiveModel>
    {
        #region Field
        private readonly IVideoService _videoService;
        private readonly IMvxNavigationService _navigationService;
        /// <summary>
        /// Set only in Prepare. Initialize, refresh and paging all pass this same value to
        /// LoadData, so one instance never switches between the two sources.
        /// </summary>
        private int playListId = 0;
        private string _title;
        private ObservableCollection<VideoSectionModel> _all;
        private VideoSectionModel _selectedListItem;
        private bool _isRefreshing;
        private string _footerLabel;
        private int _statusBarHeight;
        /// <summary>
        /// The navigation parameter kept from Prepare. Only its Origin is used later, and it is
        /// forwarded to the exclusive playlist request through a null-conditional access.
        /// </summary>
        private ExclusiveModel _model;


        /// <summary>
        /// Zero-based page index. Paging increments it before the request and steps it back when no
        /// items were added, so a failed or empty page is asked for again on the next appearance.
        /// </summary>
        private int _pageNumber = 0;
        /// <summary>
        /// Raised by the refresh command and consumed by LoadData on a successful response. If it
        /// is still true after LoadData returns, no successful response arrived.
        /// </summary>
        private bool _isCleanAllNeeded = false;
        /// <summary>
        /// True only while a paging load runs. It keeps LoadData from showing the pull-to-refresh
        /// spinner and blocks a second paging load from starting.
        /// </summary>
        private bool _isAppearingLoad = false;
        #endregion

        #region MyRegion

        public string Title { get => _title; set => SetProperty(ref _title, value); }


        /// <summary>
        /// Created lazily, so a view that binds before the first load gets an empty collection
        /// instead of null.
        /// </summary>
        public ObservableCollection<VideoSectionModel> All { get => _all ??= new ObservableCollection<VideoSectionModel>(); set => SetProperty(ref _all, value); }

        public VideoSectionModel SelectedListItem { get => _selectedListItem; set => SetProperty(ref _selectedListItem, value); }

        public bool IsRefreshing { get => _isRefreshing; set { SetProperty(ref _isRefreshing, value); } }

        public string FooterLabel { get => _footerLabel; set => SetProperty(ref _footerLabel, value); }

        public int StatusBarHeight { get => _statusBarHeight; set => SetProperty(ref _statusBarHeight, value); }
        #endregion
        public VideoSectionViewModel(IMvxNavigationService navigationService, IVideoService videoService)
        {
            _videoService = videoService;
            _navigationService = navigationService;
        }
        /// <summary>
        /// Set when a page shorter than 20 arrives. Only a successful refresh resets it, and while
        /// it is true ItemAppearingCommand requests nothing.
        /// </summary>
        private bool noMoreData = false;
        /// <summary>
        /// A positive id loads that exclusive collection; 0 loads the general list. _pageNumber and
        /// _isCleanAllNeeded are read from fields, so callers set them first.
        /// </summary>
        private async Task LoadData(int id)
        {
            // Offline returns leave the page number and flags untouched. The callers' rollback
            // then applies: a refresh restores its previous page because _isCleanAllNeeded is
            // still true, and paging decrements because the count did not change.
            if (!ConnectivityHelper.IsConnected)
            {
                IsRefreshing = false;
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
                return;
            }
            // While paging, the footer label shows progress instead of the pull-to-refresh
            // spinner.
            if (!_isAppearingLoad)
                IsRefreshing = true;
            if (id > 0)
            {
                // The exclusive collection is requested with its id, the origin from the
                // navigation parameter and the current page.
                var resultPlaylist = await _videoService.GetExclusivePlaylist(id, _model?.Origin, _pageNumber);
                if (resultPlaylist.Success)
                {
                    // The list is cleared only after a successful response, so a failed refresh
                    // leaves the old items in place.
                    if (_isCleanAllNeeded)
                    {
                        All.Clear();
                        noMoreData = false;
                        _isCleanAllNeeded = false;
                    }
                    IsRefreshing = false;
                    // Each successful exclusive response overwrites the translated title from
                    // Prepare. If the response has no name, the title becomes null.
                    Title = resultPlaylist.Result?.Exclusive?.Name;
                    // An empty or missing page returns before noMoreData is set, so paging remains
                    // enabled.
                    if (resultPlaylist.Result == null || resultPlaylist.Result.Playlists == null || resultPlaylist.Result.Playlists.Length == 0) return;
                    if (resultPlaylist.Result.Playlists.Length > 0)
                    {
                        // A page shorter than 20 marks the end of the data and changes the footer
                        // text.
                        if (resultPlaylist.Result.Playlists.Length < 20)
                        {
                            noMoreData = true;
                            FooterLabel = TranslationHelper.Translate("LoadAllData");
                        }
                        else
                        {
                            FooterLabel = "上拉加载更多内容";
                        }
                        foreach (var playlist in resultPlaylist.Result.Playlists)
                        {
                            var model = new VideoSectionModel
                            {
                                PlaylistId = playlist.Id,
                                TitleText = playlist.Name,
                                ImageUrl = playlist.CoverImageURL,
                                ImageUrlCND = ImageCDNHelper.GetCDNUrl(playlist.CoverImageURL, 0, 200),
                                UniqueId = playlist.UniqueCode,
                            };
                            All.Add(model);
                        }
                    }
                    else
                    {
                        noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                }
                else
                {
                    IsRefreshing = false;
                    if (resultPlaylist.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                    }
                    else
                    {
                        await UserDialogsHelper.ShowAlertAsync(resultPlaylist.ErrorDto.ErrorMessage);
                    }
                }
            }
            else
            {
                // The general list is requested by page number alone. Neither the id nor the
                // origin is sent.
                var resultPlaylist = await _videoService.GetAllPlaylistAsync(_pageNumber);
                if (resultPlaylist.Success)
                {
                    if (_isCleanAllNeeded)
                    {
                        All.Clear();
                        noMoreData = false;
                        _isCleanAllNeeded = false;
                    }
                    IsRefreshing = false;
                    if (resultPlaylist.Result == null || resultPlaylist.Result.Count == 0) return;
                    if (resultPlaylist.Result != null && resultPlaylist.Result.Count > 0)
                    {
                        if (resultPlaylist.Result.Count < 20)
                        {
                            noMoreData = true;
                            FooterLabel = TranslationHelper.Translate("LoadAllData");
                        }
                        else
                        {
                            FooterLabel = "上拉加载更多内容";
                        }
                        foreach (var playlist in resultPlaylist.Result)
                        {
                            var model = new VideoSectionModel
                            {
                                PlaylistId = playlist.Id,
                                TitleText = playlist.Name,
                                ImageUrl = playlist.CoverImageURL,
                                ImageUrlCND = string.IsNullOrWhiteSpace(playlist.CoverImageURL) ? "placeholder" : ImageCDNHelper.GetCDNUrl(playlist.CoverImageURL, 0, 200),
                                UniqueId = playlist.UniqueCode,
                                Sku = playlist.Skus?.FirstOrDefault()
                            };
                            All.Add(model);
                        }

                    }
                    else
                    {
                        noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }

                }
                else
                {
                    IsRefreshing = false;
                    if (resultPlaylist.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                    }
                    else
                    {
                        await UserDialogsHelper.ShowAlertAsync(resultPlaylist.ErrorDto.ErrorMessage);
                    }
                }
            }
        }
        public override void Prepare(ExclusiveModel paramter)
        {
            _model = paramter;
            // This is only the initial title. An exclusive collection replaces it once its first
            // page loads.
            Title = TranslationHelper.Translate("VideoSectionTitle");
            // Read once here. It is not updated if the device value changes later.
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // A missing or non-numeric PlaylistId leaves playListId at 0, which selects the
            // general list.
            if (!string.IsNullOrEmpty(_model.PlaylistId) && int.TryParse(_model.PlaylistId, out int playlistId))
            {
                this.playListId = playlistId;
            }
        }
        public override async Task Initialize()
        {
            // All is still empty at this point, so the first page is added without clearing
            // anything.
            await LoadData(playListId);
        }

        #region Command

        private IMvxCommand _toDetailCommand;
        /// <summary>
        /// The command is cached in its field, so bindings always get the same instance. Clearing
        /// the selection afterwards means a later tap on the same item changes the property again.
        /// </summary>
        public IMvxCommand ToDetailCommand => _toDetailCommand ??= new MvxCommand(() =>
        {
            if (SelectedListItem == null)
                return;
            ToSectionDetail(SelectedListItem);

            SelectedListItem = null;
        });

        public void ToSectionDetail(VideoSectionModel selectedListItem)
        {
            // With payment enabled, a playlist opens the video detail screen using copied fields.
            // Otherwise the section model itself is passed to the section detail screen.
            if (AppConstants.AppSettings.EnabledPay)
            {
                // The navigation is not awaited, so ToSectionDetail returns as soon as the
                // navigation starts.
                _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
                {
                    PlaylistId = selectedListItem.PlaylistId,
                    LivingTile = selectedListItem.TitleText,
                    VideoImage = selectedListItem.ImageUrl
                });
            }
            else
                _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(selectedListItem);
        }

        private IMvxCommand _refreshCommnad;
        /// <summary>
        /// Refresh reloads from the first page; if the reload fails, the previous page number is
        /// kept.
        /// </summary>
        public IMvxCommand RefreshCommnad => _refreshCommnad ??= new MvxCommand(async () =>
        {
            // Example: pages 0 to 3 are loaded, so _pageNumber is 3. Refresh requests page 0. On
            // success LoadData clears the flag and the page stays 0. On failure the flag is still
            // set, so the page goes back to 3 and the next paging load asks for page 4.
            var previousPage = _pageNumber;
            _pageNumber = 0;
            _isCleanAllNeeded = true;
            await LoadData(playListId);
            if (_isCleanAllNeeded)
                _pageNumber = previousPage;
            // The flag is reset even after a failed refresh. Otherwise the next successful paging
            // load would clear All and leave only that one page.
            _isCleanAllNeeded = false;
        });

        private IMvxCommand _itemAppearingCommand;
        public IMvxCommand ItemAppearingCommand => _itemAppearingCommand ??= new MvxCommand<VideoSectionModel>(async model =>
        {
            // The _isAppearingLoad flag stops overlapping page loads while a fetch is still
            // running.
            if (noMoreData || _isAppearingLoad)
                return;

            var modelLast = All[All.Count - 1];
            // Only the appearance of the last item triggers the next page.
            if (modelLast.Id == model.Id)
            {
                _isAppearingLoad = true;
                FooterLabel = "加载中...";
                // Example: All holds 40 items and page 1 is loaded. Page 2 is requested. If the
                // count is still 40 afterwards, the index returns to 1, so the next appearance
                // asks for page 2 again.
                var countBefore = All.Count;
                _pageNumber++;
                await LoadData(playListId);
                if (All.Count == countBefore)
                    _pageNumber--;
                // After any page load, including one that fails, the footer is reset to the
                // end-of-data text.
                FooterLabel = TranslationHelper.Translate("LoadAllData");
                _isAppearingLoad = false;
            }
        });

        private IMvxCommand _backCommand;
        public IMvxCommand BackCommand => _backCommand ??= new MvxCommand(() =>
        {
            // This closes only this view model's own screen.
            _navigationService.Close(this);
        });
        #endregion
    }
}

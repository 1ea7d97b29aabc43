/*
 * Drives a paged recommendation list. GetChannelDatail asks ISearchService for one page of results
 * for the selected tab, and SetTagData turns each result into a ChannelDetailModel appended to
 * ChannelDatas. RefreshCommand restarts at page 0, and AppearingCommand asks for the next page
 * when the end of the list appears. LoadData, or a tab change through SelectIndex, requests a
 * reload by raising IsRefreshing. Each request stores its CancellationTokenSource in a shared
 * field; a newer request replaces it, and only the request still stored there clears the busy
 * flags when it ends. ToDetailCommand opens a detail page chosen by the selected item's result
 * type.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class RecommendViewModel : BaseViewModel
    {
        /// <summary>
        /// Bound to the list selection; ToDetailCommand reads it and sets it back to null after
        /// navigating.
        /// </summary>
        private ChannelDetailModel _selectedItem;

        private MvxObservableCollection<ChannelDetailModel> _channelDatas;

        /// <summary>
        /// Set when a page comes back shorter than _pageSize or empty. AppearingCommand stops
        /// paging while it is true, and RefreshCommand clears it.
        /// </summary>
        private bool _noMoreData = false;

        /// <summary>
        /// True while AppearingCommand's load-more request runs. It blocks a second load-more and
        /// tells RefreshCommand to cancel the running one.
        /// </summary>
        private bool _isAppearingLoad = false;

        private readonly ISearchService _searchService;

        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Source of the request in flight, or null when none. GetChannelDatail compares it with
        /// its own source in finally to decide whether it still owns the busy state.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Zero-based page passed to GetRecommendData; page 0 clears the list before results are
        /// added.
        /// </summary>
        private int _pageNumber = 0;

        /// <summary>
        /// Expected page length. A page with fewer results marks the end, and load-more only starts
        /// once at least this many items are shown.
        /// </summary>
        private readonly int _pageSize = 10;

        private int _selectIndex;

        public ChannelDetailModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                SetProperty(ref _selectedItem, value);
            }
        }

        public MvxObservableCollection<ChannelDetailModel> ChannelDatas
        {
            get { return _channelDatas; }
            set
            {
                SetProperty(ref _channelDatas, value);
            }
        }

        public RecommendViewModel()
        {
            _searchService = Mvx.IoCProvider.Resolve<ISearchService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

            ChannelDatas = new MvxObservableCollection<ChannelDetailModel>();


            // The "RecommendPage" message from a RootViewModel sender triggers LoadData; any
            // earlier subscription for this instance is removed first, so it is registered once.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "RecommendPage");
            MessagingCenter.Subscribe<RootViewModel>(this, "RecommendPage", async (sender) =>
            {
                LoadData();
            });

            // When the template shows title text, the tenant logo and name are used, falling back
            // to "logo" and the app name when the settings are null; otherwise only the default
            // logo is set.
            if (AppConstants.AppTemplate.ShowTitleText)
            {
                TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo";
                TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            }
            else
            {
                TImage = "logo";
            }
        }

        public IMvxCommand ToSearchCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Navigate<SearchListViewModel, string>("All");
                });
            }
        }

        /// <summary>
        /// Requests a reload without fetching here. A running request is cancelled, and
        /// IsRefreshing is set to false and then to true, so the flag changes even when it was
        /// already true.
        /// </summary>
        public void LoadData()
        {
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource?.Cancel();
                IsRefreshing = false;
            }
            IsRefreshing = true;
        }

        /// <summary>
        /// Fetches the page in _pageNumber for the tab in SelectIndex. When offline it shows a
        /// toast and returns before creating a token source. On success, page 0 replaces the list
        /// and later pages append; a failure whose ErrorDto has SignOut set opens the login prompt.
        /// </summary>
        private async Task GetChannelDatail()
        {
            // Stays null on the offline path, which matters for the ownership check in finally.
            CancellationTokenSource cts = null;
            try
            {
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowToast("网络无法连接, 请稍后重试");
                    return;
                }

                // The busy indicator is shown only for the first page on iOS.
                if (_pageNumber == 0 && Device.RuntimePlatform == "iOS")
                    IsBusy = true;

                IsEmpty = false;

                // Publishing the new source lets LoadData and RefreshCommand cancel this request
                // and marks this call as the newest one.
                cts = new CancellationTokenSource();
                _cancellationTokenSource = cts;
 
                // The tab is read once, so the request uses one index even if SelectIndex changes
                // during the await.
                var index = SelectIndex;

                var result = await _searchService.GetRecommendData(_pageNumber, index, cts.Token);

                if (result.Success)
                {
                    if (_pageNumber == 0)
                        ChannelDatas.Clear();

                    var searchResult = result.Result?.SearchResults;

                    if (searchResult != null && searchResult.Count > 0)
                    {
                        SetTagData(searchResult);
                    }
                    else
                    {
                        _noMoreData = true;
                        // An empty page ends paging. The "all loaded" footer appears only when the
                        // list already has items, so an empty list shows just the empty view.
                        FooterLabel = ChannelDatas.Count > 0 ? TranslationHelper.Translate("LoadAllData") : null;
                    }
                }
                else
                {
                    if (result.ErrorDto.SignOut)
                        await CommonHelper.Login("请先登录", null, null);
                }

                ShowEmptyView("暂无内容", "empty", ChannelDatas.Count == 0);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Only the newest request resets the flags. Example: a refresh replaces the field
                // while a load-more is awaiting, so the load-more's finally skips the reset and
                // IsRefreshing stays on until the refresh ends. On the offline path cts is null,
                // so the reset runs only when no other request is stored.
                if (_cancellationTokenSource == cts)
                {
                    _cancellationTokenSource = null;
                    IsRefreshing = false;
                    IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Sets the footer from the page size and maps each SearchResult into a ChannelDetailModel,
        /// adding the batch with one AddRange. Example: with _pageSize 10, a page of 7 results sets
        /// _noMoreData and the "all loaded" footer, while a page of 10 keeps paging open.
        /// </summary>
        private void SetTagData(List<SearchResult> searchResult)
        {
            if (searchResult.Count < _pageSize)
            {
                _noMoreData = true;
                FooterLabel = TranslationHelper.Translate("LoadAllData");
            }
            else
            {
                _noMoreData = false;
                FooterLabel = "上拉加载更多内容";
            }

            List<ChannelDetailModel> models = new List<ChannelDetailModel>();

            foreach (var item in searchResult)
            {
                // A null Length shows as 00:00:00; otherwise the TimeSpan is written as hours,
                // minutes and seconds, so 1 h 2 min 3 s becomes 01:02:03.
                var model = new ChannelDetailModel
                {
                    Id = item.Id,
                    TitleText = item.Title,
                    DateText = item.CreationTime,
                    ImageUrl = item.ImageUrl,
                    SearchResultType = item.ResultType,
                    Length = item.Length == null ? "00:00:00" : ((TimeSpan)item.Length).ToString(@"hh\:mm\:ss")
                };
                // Unit, Panel and Playlist results call the CDN helper with one set of arguments
                // and News with another. A null result from the helper becomes "placeholder", and
                // other types leave ImageUrlCDN unset.
                switch (model.SearchResultType)
                {
                    case "Unit":
                    case "Panel":
                    case "Playlist":
                        model.ImageUrlCDN = ImageCDNHelper.GetCDNUrl(item.ImageUrl, 0, 200) ?? "placeholder";
                        break;
                    case "News":
                        model.ImageUrlCDN = ImageCDNHelper.GetCDNUrl(item.ImageUrl, 117, 0) ?? "placeholder";
                        break;
                    default:
                        break;
                }

                models.Add(model);
            }


            this.ChannelDatas.AddRange(models);
        }

        public IMvxCommand RefreshCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // A load-more request still in progress is cancelled, so page 0 does
                    // not mix with a later page.
                    if (_isAppearingLoad)
                        _cancellationTokenSource?.Cancel();

                    // Page 0 makes GetChannelDatail clear the list, and resetting _noMoreData and
                    // the footer lets paging start again.
                    _pageNumber = 0;
                    _noMoreData = false;
                    IsRefreshing = true;
                    FooterLabel = null;

                    await GetChannelDatail();
                });
            }
        }

        public IMvxCommand ToDetailCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (SelectedItem == null)
                        return;

                    // Each result type opens its own detail view model with the fields that page
                    // takes; any other type opens nothing.
                    switch (SelectedItem.SearchResultType)
                    {
                        case "Unit":
                            _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel()
                            {
                                Id = SelectedItem.Id,
                                LivingTile = SelectedItem.TitleText,
                                UploadTime = SelectedItem.DateText,
                                VideoImage = SelectedItem.ImageUrl
                            });
                            break;
                        case "Playlist":
                            _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(new VideoSectionModel()
                            {
                                PlaylistId = SelectedItem.Id,
                                ImageUrl = SelectedItem.ImageUrl,
                                TitleText = SelectedItem.TitleText
                            });
                            break;
                        case "Panel":
                            _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel()
                            {
                                Id = SelectedItem.Id,
                                LiveTitle = SelectedItem.TitleText,
                                LiveImage = SelectedItem.ImageUrl
                            });
                            break;
                        case "News":
                            _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel()
                            {
                                Id = SelectedItem.Id,
                                TitleText = SelectedItem.TitleText
                            });
                            break;
                        default:
                            break;
                    }

                    // Clearing the selection means a later choice of the same item is a change
                    // again.
                    SelectedItem = null;
                });
            }
        }

        public IMvxCommand AppearingCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Skips load-more when the end was reached, when a refresh or another
                    // load-more is running, or when the list holds less than one full page, since
                    // a short first page means nothing more exists.
                    if (_noMoreData || IsRefreshing || _isAppearingLoad || ChannelDatas.Count < _pageSize)
                        return;

                    // The page is advanced before the request because GetChannelDatail reads
                    // _pageNumber.
                    _pageNumber++;
                    _isAppearingLoad = true;

                    FooterLabel = "加载中...";

                    await GetChannelDatail();

                    _isAppearingLoad = false;

                    // Once the end is reached, the footer set by GetChannelDatail is kept.
                    if (_noMoreData)
                        return;
                    FooterLabel = "上拉加载更多";
                });
            }
        }

        public int SelectIndex
        {
            get
            {
                return _selectIndex;
            }
            set
            {
                // Only a real tab change reloads and clears the footer; setting the same index
                // does nothing.
                if (_selectIndex != value)
                {
                    SetProperty(ref _selectIndex, value);
                    LoadData();
                    FooterLabel = "";
                }
                    
            }
        }

        /// <summary>
        /// ShowLiveCommand, ShowUnitCommand and ShowNewCommand switch tabs by setting SelectIndex
        /// to 0, 1 and 2, which GetChannelDatail passes to the service.
        /// </summary>
        public Command ShowLiveCommand
        {
            get
            {
                return new Command((() =>
                {
                    SelectIndex = 0;
                }));
            }
        }

        public Command ShowUnitCommand
        {
            get
            {
                return new Command((() =>
                {
                    SelectIndex = 1;
                }));
            }
        }

        public Command ShowNewCommand
        {
            get
            {
                return new Command((() =>
                {
                    SelectIndex = 2;
                }));
            }
        }
    }
}

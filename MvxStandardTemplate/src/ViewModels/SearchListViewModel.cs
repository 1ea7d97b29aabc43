/*
 * Runs a paged text search and shows the results in one bindable list. The navigation parameter
 * picks the mode: "Events" queries the activity service, and any other value queries the search
 * service with an optional result-type filter. SearchCommand starts a new query and
 * ChangeSearchTypeCommand re-runs the stored text under another type. Both clear the list and
 * reset paging, then call SearchData. ItemAppearingCommand loads the next page when the last row
 * scrolls into view. ToDetailCommand opens the detail screen that matches the selected row's
 * result type. The page counter, the stored text, the mode and the noMoreData flag are shared by
 * all of these commands.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class SearchListViewModel : MvxViewModel<string>
    {
        /// <summary>
        /// The list the view binds to. Each page of results is appended to it, and it is emptied
        /// only when a new search starts or the type changes.
        /// </summary>
        private MvxObservableCollection<SearchListModel> _all;
        private SearchListModel _selectedListItem;
        private int _statusBarHeight;
        private bool _isBusy;
        private bool _isShowSearchType;
        private int _totalCount;
        private int _panelCounts;
        private int _unitCounts;
        private int _documentCounts;
        private int _newsCounts;
        private int _playlistCounts;
        private int _questionCounts;
        private int _answerCounts;
        /// <summary>
        /// Set by SearchData when a page comes back short or empty. While it is true,
        /// ItemAppearingCommand fetches nothing.
        /// </summary>
        private bool noMoreData = false;
        /// <summary>
        /// True only while ItemAppearingCommand is fetching the next page. SearchData reads it so
        /// that it skips the busy indicator during paging.
        /// </summary>
        private bool _isAppearingLoad = false;
        /// <summary>
        /// The last text passed to SearchCommand. Type changes and paging repeat the search with
        /// this text.
        /// </summary>
        private string _searchText;
        /// <summary>
        /// Set once from the navigation parameter in Prepare. Only the exact value "Events" changes
        /// behaviour.
        /// </summary>
        private string _searchMode;

        private readonly ISearchService _searchService;
        private readonly IActivityService _activityService;
        private readonly IMvxNavigationService _navigationService;

        #region Properties
        public MvxObservableCollection<SearchListModel> All
        {
            get => _all; set => SetProperty(ref _all, value);
        }
        public SearchListModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }

        private string _footerLabel = string.Empty;
        public string FooterLabel
        {
            get => _footerLabel;
            set => SetProperty(ref _footerLabel, value);
        }

        private bool _haveResult = true;
        public bool HaveResult
        {
            get => _haveResult;
            set => SetProperty(ref _haveResult, value);
        }

        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public bool IsShowSearchType
        {
            get => _isShowSearchType;
            set => SetProperty(ref _isShowSearchType, value);
        }

        public int TotalCount
        {
            get => _totalCount; set => SetProperty(ref _totalCount, value);
        }

        public int PanelCounts
        {
            get => _panelCounts; set => SetProperty(ref _panelCounts, value);
        }

        public int UnitCounts
        {
            get => _unitCounts; set => SetProperty(ref _unitCounts, value);
        }

        public int DocumentCounts
        {
            get => _documentCounts; set => SetProperty(ref _documentCounts, value);
        }

        public int NewsCounts
        {
            get => _newsCounts; set => SetProperty(ref _newsCounts, value);
        }

        public int PlaylistCounts
        {
            get => _playlistCounts; set => SetProperty(ref _playlistCounts, value);
        }

        public int QuestionCounts
        {
            get => _questionCounts; set => SetProperty(ref _questionCounts, value);
        }

        public int AnswerCounts
        {
            get => _answerCounts; set => SetProperty(ref _answerCounts, value);
        }

        /// <summary>
        /// "All" is a marker value. SearchData sends it to the service as a null type and refreshes
        /// the per-type totals only while it is selected.
        /// </summary>
        private string _currentSearchType = "All";
        public string CurrentSearchType
        {
            get => _currentSearchType; set => SetProperty(ref _currentSearchType, value);
        }

        /// <summary>
        /// The page that the next SearchData call requests. The commands reset it or increment it
        /// before they call SearchData.
        /// </summary>
        private int _pageNumber = 1;

        #endregion

        public SearchListViewModel(
            IMvxNavigationService navigationService,
            ISearchService searchService,
            IActivityService activityService)
        {
            this._searchService = searchService;
            this._activityService = activityService;
            this._navigationService = navigationService;

            // Creating the list here means the commands can call Clear and AddRange without a null
            // check.
            All = new MvxObservableCollection<SearchListModel>();

            // The height is read once at construction and is not refreshed later.
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        /// <summary>
        /// Each get returns a new command that closes this view model through the navigation
        /// service.
        /// </summary>
        public IMvxCommand CancelCommand => new MvxCommand(() =>
        {
            _navigationService.Close(this);
        });

        private IMvxCommand<string> _searchCommand;

        /// <summary>
        /// This command is created once and cached. The other commands build a new instance on each
        /// get.
        /// </summary>
        public IMvxCommand<string> SearchCommand => _searchCommand ?? (_searchCommand = new MvxCommand<string>(async text =>
        {
            All.Clear();

            _searchText = text;

            // A null footer hides the paging text until SearchData sets it from the new results.
            FooterLabel = null;

            HaveResult = true;

            CurrentSearchType = "All";

            // A new search clears the list, starts at the first page (search pages from 1, events
            // from 0) and zeroes the per-type totals before the request.
            _pageNumber = _searchMode == "Events" ? 0 : 1;
            TotalCount = DocumentCounts = UnitCounts = NewsCounts = PanelCounts = PlaylistCounts = 0;

            await SearchData(text);
        }));

        /// <summary>
        /// Validates the input, calls one of the two services with the current page and
        /// CurrentSearchType, and then updates the paging state, the footer, HaveResult and the
        /// per-type counts. New rows are appended to All and never replace it, so callers must
        /// clear All themselves when they start over. On failure the list is left unchanged.
        /// </summary>
        private async Task SearchData(string searchText)
        {
            // Empty text ends the call with an alert before any request is sent, so the list stays
            // as the caller left it.
            if (string.IsNullOrEmpty(searchText))
            {
                await UserDialogsHelper.ShowAlertAsync(TranslationHelper.Translate("NullError"));
                return;
            }

            if (!ConnectivityHelper.IsConnected)
            {
                await UserDialogsHelper.ShowAlertAsync("网络无法连接, 请稍后重试");
                return;
            }

            // The busy indicator shows only for a fresh search. Paging shows progress through the
            // footer text instead.
            if (!_isAppearingLoad)
            {
                IsBusy = true;
            }

            // In Events mode, search goes to the activity service and CurrentSearchType is
            // ignored.
            if (_searchMode == "Events")
            {
                // The activity service receives the page counter as it stands. After a fresh
                // search in Events mode that is 0, and each scroll load adds 1.
                var result_Act = await _activityService.GetActivitiesAsync(searchText, _pageNumber);

                // The busy flag is cleared as soon as the request returns, before the success
                // check, so a failed request does not leave the indicator spinning.
                IsBusy = false;

                if (result_Act.Success)
                {
                    if (result_Act.Result != null && result_Act.Result.Count > 0)
                    {
                        HaveResult = true;

                        // Activities arrive 20 to a page, so a shorter page is treated as the last
                        // one.
                        if (result_Act.Result.Count < 20)
                        {
                            noMoreData = true;
                            FooterLabel = TranslationHelper.Translate("LoadAllData");
                        }
                        else
                        {
                            noMoreData = false;
                            FooterLabel = "上拉加载更多内容";
                        }

                        // The page is collected first and added with one AddRange.
                        MvxObservableCollection<SearchListModel> models = new MvxObservableCollection<SearchListModel>();

                        for (int i = 0; i < result_Act.Result.Count; i++)
                        {
                            var item = result_Act.Result[i];

                            var model = new SearchListModel
                            {
                                Id = item.Id,
                                ImageUrl = item.ImageUrl,
                                TitleText = item.Title,
                                DateText = item.StartTime,
                                IsActivity = true
                            };
                            models.Add(model);
                        }

                        All.AddRange(models);
                    }
                    else
                    {
                        noMoreData = true;
                        // An empty page keeps HaveResult true when earlier pages already filled
                        // the list, so only a search with no results at all shows the empty state.
                        HaveResult = All.Count > 0;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                }
                else
                {
                    // A signed-out error opens the login prompt and returns without showing the
                    // error alert.
                    if (result_Act.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                        return;
                    }

                    await UserDialogsHelper.ShowAlertAsync(result_Act.ErrorDto.ErrorMessage, null, TranslationHelper.Translate("OK"));
                }

                return;
            }

            // For example, CurrentSearchType "All" sends a null type to the search service, while
            // "News" sends "News" and filters to that type.
            var result = await _searchService.Search(searchText, CurrentSearchType == "All" ? null : CurrentSearchType, _pageNumber);

            IsBusy = false;

            if (result.Success)
            {
                var searchResult = result.Result.SearchResults;

                if (result.Result != null && searchResult != null && searchResult.Count > 0)
                {
                    HaveResult = true;

                    // Search pages hold 10 items. A shorter page, or a first page holding the
                    // whole total, ends paging.
                    if (searchResult.Count < 10 || result.Result.TotalCount == searchResult.Count)
                    {
                        noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        noMoreData = false;
                        FooterLabel = "上拉加载更多内容";
                    }

                    // Per-type totals are refreshed only for the "All" query, so the type tabs
                    // keep the full counts while a single type is filtered.
                    if (CurrentSearchType == "All")
                    {
                        TotalCount = result.Result.TotalCount;
                        UnitCounts = result.Result.UnitCounts;
                        NewsCounts = result.Result.NewsCounts;
                        PanelCounts = result.Result.PanelCounts;
                        AnswerCounts = result.Result.AnswerCounts;
                        PlaylistCounts = result.Result.PlaylistCounts;
                        QuestionCounts = result.Result.QuestionCounts;
                        DocumentCounts = result.Result.DocumentCounts;
                    }

                    // This is a plain list because it is only a buffer for the single AddRange
                    // call below.
                    var models = new List<SearchListModel>();

                    foreach (var item in searchResult)
                    {
                        var model = new SearchListModel
                        {
                            Id = item.Id,
                            TitleText = item.Title,
                            QACode = item.QACode,
                            ImageUrl = item.ImageUrl,
                            DateText = item.CreationTime,
                            SearchResultType = item.ResultType,
                            OccurrenceTimes = item.OccurrenceTimes,
                            ShortDescription = item.ResultType == "Answer" ? item.ShortDescription : null
                        };
                        models.Add(model);
                    }

                    // The new page goes after the rows already loaded, so scroll loads extend the
                    // list in order.
                    All.AddRange(models);

                    // The type selector appears after the first non-empty result and is never
                    // hidden again here.
                    IsShowSearchType = true;
                }
                else
                {
                    noMoreData = true;
                    // When earlier pages have already filled the list, an empty page here does not
                    // switch the view to its empty state.
                    HaveResult = All.Count > 0;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
            }
            else
            {
                // This branch handles a signed-out error the same way the Events branch does.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage, null, TranslationHelper.Translate("OK"));
            }
        }

        /// <summary>
        /// The parameter selects the mode. "Events" switches search and navigation to activities.
        /// </summary>
        public override void Prepare(string parameter)
        {
            // Prepare receives the navigation parameter before any of the commands here run, so
            // _searchMode is already set when SearchData first reads it.
            _searchMode = parameter;
        }

        /// <summary>
        /// The parameter is a type name such as "News", or "All". In Events mode SearchData ignores
        /// it, but the list is still cleared and reloaded.
        /// </summary>
        public IMvxCommand<string> ChangeSearchTypeCommand => new MvxCommand<string>(async paramter =>
        {
            All.Clear();

            // Switching type restarts paging at page 1 and keeps the current search text.
            _pageNumber = 1;

            // noMoreData is cleared here so that paging works again for the new type even if the
            // previous type had reached its last page.
            noMoreData = false;

            FooterLabel = null;

            HaveResult = true;

            CurrentSearchType = paramter;

            await SearchData(_searchText);
        });

        /// <summary>
        /// Does nothing without a selection. Otherwise it maps the selected row to the model its
        /// detail screen expects and navigates there.
        /// </summary>
        public IMvxCommand ToDetailCommand => new MvxCommand(() =>
        {
            if (SelectedListItem == null) return;

            // Events items always open the activity detail, whatever their result type.
            if (_searchMode == "Events")
            {
                _navigationService.Navigate<ActivityDetailViewModel, ActivityListModel>(new ActivityListModel()
                {
                    Id = SelectedListItem.Id,
                    ImageUrl = SelectedListItem.ImageUrl,
                    TitleText = SelectedListItem.TitleText,
                    DateText = SelectedListItem.DateText,
                    IsActivity = SelectedListItem.IsActivity
                });

                return;
            }

            // A result type not listed here matches no case, so no navigation happens, but the
            // selection is still cleared below.
            switch (SelectedListItem.SearchResultType)
            {
                case "Unit":

                    _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel()
                    {
                        Id = SelectedListItem.Id,
                        LivingTile = SelectedListItem.TitleText,
                        UploadTime = SelectedListItem.DateText,
                        VideoImage = SelectedListItem.ImageUrl
                    });
                    break;

                case "Playlist":
                    _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(new VideoSectionModel()
                    {
                        PlaylistId = SelectedListItem.Id,
                        ImageUrl = SelectedListItem.ImageUrl,
                        TitleText = SelectedListItem.TitleText
                    });

                    break;

                case "Panel":
                    _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel()
                    {
                        Id = SelectedListItem.Id,
                        LiveTitle = SelectedListItem.TitleText,
                        LiveImage = SelectedListItem.ImageUrl
                    });

                    break;

                case "News":

                    _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel()
                    {
                        Id = SelectedListItem.Id,
                        TitleText = SelectedListItem.TitleText,
                    });

                    break;

                case "Question":
                case "Answer":
                    // A question or answer without a code opens nothing.
                    if (string.IsNullOrWhiteSpace(SelectedListItem.QACode))
                    {
                        break;
                    }
                    // The in-app link is built by appending the row's code to the fixed prefix.
                    InAppLinkHelper.OpenAppLink(AppConstants.AppTemplate.InAppLink + SelectedListItem.QACode);
                    break;

                case "Document":
                    
                    // Document rows pass their Id as the file id to the web content screen.
                    _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel() {
                        FileId = SelectedListItem.Id,
                        Title = SelectedListItem.TitleText
                    });
               
                    break;
            }

            // Clearing the selection lets the same item be tapped again.
            SelectedListItem = null;
        });

        /// <summary>
        /// The view calls this with each row as it scrolls into view. Only the last row can trigger
        /// a load.
        /// </summary>
        public IMvxCommand<SearchListModel> ItemAppearingCommand => new MvxCommand<SearchListModel>(async paramter =>
        {
            // The next page loads only when the appearing item is the last one in the list.
            // _isAppearingLoad blocks a second load while one is running, and noMoreData stops all
            // further loads.
            if (noMoreData || _isAppearingLoad) return;

            // The appearing row is matched to the last row by Id, not by reference. A row that
            // shares the last row's Id therefore also triggers a load.
            var modelLast = All[All.Count - 1];
            if (modelLast.Id == paramter.Id)
            {
                _isAppearingLoad = true;

                FooterLabel = "加载中...";

                // The page counter advances before the request, so the next page is fetched.
                _pageNumber++;

                await SearchData(_searchText);

                // Once the load finishes, the footer is set to the "all loaded" text regardless of
                // what SearchData set.
                FooterLabel = TranslationHelper.Translate("LoadAllData");
                _isAppearingLoad = false;
            }
        });
    }
}

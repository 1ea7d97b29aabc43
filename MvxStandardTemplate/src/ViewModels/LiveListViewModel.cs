/*
 * Drives a paged list of live activities split into two tabs (SelectIndex 0 and 1), loading 20
 * items per page from ILiveService into All. A load starts in one of four ways: a "LiveList"
 * message from RootViewModel while All is empty, a tab change, pull-to-refresh, or the last item
 * scrolling into view. These entry points share _pageNumber, _noMoreData, _isAppearingLoad and
 * _isCleanAllNeeded, and LoadData reads them to decide whether to show the busy state, clear the
 * list or roll back the page number. The constructor also picks the header values from
 * AppConstants.
 */
using System;
using System.Linq;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class LiveListViewModel : BaseViewModel
    {
        MvxObservableCollection<LiveListModel> _all;
        public MvxObservableCollection<LiveListModel> All
        {
            // Created on first read, so the All.Count and All.Clear calls below never see null
            // unless the setter is given null.
            get { return _all ?? (_all = new MvxObservableCollection<LiveListModel>()); }
            set
            {
                SetProperty(ref _all, value);
            }
        }

        LiveListModel _selectedListItem;
        public LiveListModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }

        bool _showNavigationView;
        public bool ShowNavigationView
        {
            get => _showNavigationView;
            set => SetProperty(ref _showNavigationView, value);
        }

        /// <summary>
        /// Each read of this property builds a new command instance.
        /// </summary>
        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            _navigationService.Close(this);
        });

        int _pageNumber;
        /// <summary>
        /// _isAppearingLoad marks a scroll-triggered load, which hides the busy state and rolls the
        /// page back on failure. _isCleanAllNeeded marks a refresh, whose old items are cleared
        /// only once a successful response arrives.
        /// </summary>
        bool _noMoreData, _isAppearingLoad, _isCleanAllNeeded;

        ILiveService _liveService;
        private IMvxNavigationService _navigationService;

        public LiveListViewModel()
        {
            _liveService = Mvx.IoCProvider.Resolve<ILiveService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

            // With the navigation view shown, TImage and TName are left unset.
            if (AppConstants.AppTemplate.ShowNavigationViewInLiveList)
            {
                ShowNavigationView = true;
            }
            else
            {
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

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

            // Dropping any earlier subscription for this instance before subscribing keeps a
            // single handler.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "LiveList");

            MessagingCenter.Subscribe<RootViewModel>(this, "LiveList", async (_) =>
            {
                // Once the list has items, later messages neither reload nor add duplicates.
                if (All?.Count > 0) return;
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

                await LoadData();
            });
        }

        int _selectIndex;
        public int SelectIndex
        {
            get { return _selectIndex; }
            set
            {
                // Re-selecting the current tab returns here without clearing or reloading.
                if (_selectIndex == value) return;
                // The old tab's items and paging are reset before the new tab loads. LoadData is
                // not awaited, so the footer is blanked once the request is under way, and
                // LoadData's own footer text overwrites it when the response arrives.
                All.Clear();
                _selectIndex = value;
                _pageNumber = 0;
                _noMoreData = false;
                RaisePropertyChanged(()=> SelectIndex);

                LoadData();
                FooterLabel = "";
            }
        }
        /// <summary>
        /// The tab index is later passed to the service as the boolean requestedIndex == 0.
        /// </summary>
        public Command ShowFeaturePanelCommand =>
            new Command(() =>
            {
               SelectIndex = 0;
        });
        public Command ShowPastPanelCommand =>
            new Command(() =>
            {
                SelectIndex = 1;
            });

        public async Task LoadData()
        {
            // Offline during a scroll load, the increment made by ItemAppearingCommand is undone,
            // e.g. 1 → 2 → 1, so the next scroll asks for the same page.
            if (!CheckNetwork(All.Count == 0))
            {
                if (_isAppearingLoad && _pageNumber > 0) _pageNumber--;
                return;
            }

            // Scroll loads rely on the footer text and refreshes on IsRefreshing, so only first
            // and tab loads set IsBusy.
            if (!_isAppearingLoad && !_isCleanAllNeeded)
            {
                IsBusy = true;
            }

            IsEmpty = false;
            var requestedIndex = SelectIndex;
            var result = await _liveService.GetActivitylistAsync(_pageNumber, requestedIndex == 0, 20);
            // If the tab changed while awaiting, the result belongs to the old tab and is dropped
            // so it is not added to the newly cleared list.
            if (requestedIndex != SelectIndex) return;
            IsBusy = false;
            if (result?.Success ?? false)
            {
                IsShow = false;
                IsRefreshing = false;

                // Clearing only after success keeps the old items on screen when a refresh fails.
                if (_isCleanAllNeeded) All.Clear();

                if (result.Result == null || result.Result.Count == 0)
                {
                    // An empty page shows the empty view only if nothing is listed; existing items
                    // stay otherwise.
                    ShowEmptyView("暂无活动", "empty", All.Count == 0);
                    return;
                }

                if (result.Result != null && result.Result.Count > 0)
                {
                    // A short page ends paging: 13 items sets _noMoreData, while exactly 20 lets
                    // one more page be requested.
                    if (result.Result.Count < 20)
                    {
                        _noMoreData = true;
                        FooterLabel = Helper.TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        _noMoreData = false;
                        FooterLabel = "上拉加载更多内容";
                    }

                    List<LiveListModel> resultList = new List<LiveListModel>();

                    result.Result.ForEach(x => resultList.Add(new LiveListModel(x)));

                    All.AddRange(resultList);
                }
                else
                {
                    _noMoreData = true;
                    FooterLabel = Helper.TranslationHelper.Translate("LoadAllData");
                }
            }
            else
            {
                IsRefreshing = false;
                // Undoes the scroll increment so the failed page is retried.
                if (_isAppearingLoad && _pageNumber > 0) _pageNumber--;
                // A sign-out error prompts for login and skips the error view.
                if (result?.ErrorDto?.SignOut ?? false)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                ShowErrorView(All.Count == 0);
            }
        }

        /// <summary>
        /// Resets paging and sets _isCleanAllNeeded for the duration of the awaited load, so
        /// LoadData replaces All with page 0 instead of appending.
        /// </summary>
        public IMvxCommand RefreshCommand => new MvxCommand(async () =>
        {
            _noMoreData = false;
            _isCleanAllNeeded = true;
            _pageNumber = 0;
            await LoadData();
            _isCleanAllNeeded = false;
        });

        public IMvxCommand ToDetailCommand => new MvxCommand(() =>
        {
            if (SelectedListItem == null) return;
            _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(SelectedListItem);
            // Clearing the selection lets the same item be tapped again.
            SelectedListItem = null;
        });

        public IMvxCommand ToSearchCommand => new MvxCommand(() =>
        {
            _navigationService.Navigate<SearchListViewModel, string>("All");
        });

        public IMvxCommand<LiveListModel> ItemAppearingCommand => new MvxCommand<LiveListModel>(async (paramter) =>
        {
            // Only the last item in All triggers the next page, matched by Id. Afterwards the
            // footer is set to the translated text whatever the load's outcome.
            if (_noMoreData || All == null || All.Count == 0) return;
            LiveListModel modelLast;
            modelLast = All[All.Count - 1];
            if (modelLast.Id == paramter.Id)
            {
                _isAppearingLoad = true;
                FooterLabel = "加载中...";
                _pageNumber++;
                await LoadData();
                FooterLabel = Helper.TranslationHelper.Translate("LoadAllData");
                _isAppearingLoad = false;
            }
        });
    }
}

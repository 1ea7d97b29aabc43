/*
 * Shows a paged list of activities from the activity service, with up to 20 items per page, in the
 * bound All collection. The first load comes from a RootViewModel tab message, and only while the
 * list is empty. Later pages are requested by ItemAppearingCommand when the last row appears, and
 * RefreshCommnad reloads from page zero. All three paths go through LoadData. LoadData reads the
 * shared _pageNumber, noMoreData, _isAppearingLoad and _isCleanAllNeeded fields to choose the busy
 * indicator, clear the list first and set the footer text. Selecting a row and running
 * ToDetailCommand opens the activity detail page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ActivityListViewModel : BaseViewModel
    {
        /// <summary>
        /// Created on demand by the All getter, so the getter never returns null, even after null
        /// has been assigned through the setter.
        /// </summary>
        private ObservableCollection<ActivityListModel> _all;

        public ObservableCollection<ActivityListModel> All
        {
            get
            {
                if (_all == null)
                    _all = new ObservableCollection<ActivityListModel>();
                return _all;
            }
            set
            {
                SetProperty(ref _all, value);
            }
        }

        private ActivityListModel _selectedListItem;

        public ActivityListModel SelectedListItem
        {
            get { return _selectedListItem; }
            set { SetProperty(ref _selectedListItem, value); }
        }
        private readonly IActivityService _activityService;

        private readonly IMvxNavigationService _navigationService;
        /// <summary>
        /// Cached so every read of ToDetailCommand returns the same instance, while ToSearchCommand
        /// and ItemAppearingCommand build a new command on each read.
        /// </summary>
        private IMvxCommand _toDetailCommand;

        public ActivityListViewModel()
        {
            // Services come from the IoC container here rather than through constructor
            // parameters. The header falls back to the "logo_light" image and the app name when
            // the tenant settings are null.
            _activityService = Mvx.IoCProvider.Resolve<IActivityService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo_light";
            TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            
            // Removing any earlier handler for this instance under the same key before subscribing
            // keeps at most one handler, so one tab message cannot start two loads.
            MessagingCenter.Unsubscribe<RootViewModel>(this, AppConstants.AppTemplate.Tab4Message);
            MessagingCenter.Subscribe<RootViewModel>(this, AppConstants.AppTemplate.Tab4Message, async (sender) =>
            {
                // The tab message loads data only the first time. Once the list holds items, later
                // tab switches keep them instead of appending the current page again.
                if (All != null && All.Count > 0)
                    return;
                await LoadData();
            });
        }

        /// <summary>
        /// Zero-based page index sent to the service. Each scroll-triggered load increments it and
        /// a refresh resets it to zero. noMoreData is set when a page returns fewer than 20 items
        /// or none, and it stops ItemAppearingCommand from asking for more.
        /// </summary>
        int _pageNumber = 0;
        bool noMoreData = false;

        /// <summary>
        /// Both flags keep LoadData from raising the IsBusy overlay during scroll and refresh
        /// loads, which show the footer text and the pull-to-refresh indicator instead.
        /// _isCleanAllNeeded also makes a successful load clear the list first.
        /// </summary>
        bool _isAppearingLoad = false;
        bool _isCleanAllNeeded = false;

        private async Task LoadData()
        {
            // When offline, the method returns before calling the service and only stops the
            // refresh spinner. The items, page number and flags stay as they were.
            if (!ConnectivityHelper.IsConnected)
            {
                IsRefreshing = false;
                return;
            }

            if (!_isAppearingLoad && !_isCleanAllNeeded)
                IsBusy = true;
            var result = await _activityService.GetActivitiesAsync(null, _pageNumber);
            IsBusy = false;

            if (result != null && result.Success)
            {
                IsShow = false;
                IsRefreshing = false;
                // The list is cleared only after a successful response, so a failed refresh leaves
                // the old items on screen.
                if (_isCleanAllNeeded)
                {
                    All.Clear();
                    _isCleanAllNeeded = false;
                }
                if (result.Result != null && result.Result.Count > 0)
                {
                    // A short page marks the end of the data. With 20 items, paging stays open;
                    // with 7 items, noMoreData becomes true and the footer shows the translated
                    // LoadAllData text.
                    if (result.Result.Count < 20)
                    {
                        noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        noMoreData = false;
                        FooterLabel = "上拉加载更多内容";
                    }

                    // Each server item is mapped and appended, so a later page extends the list
                    // rather than replacing it.
                    for (int i = 0; i < result.Result.Count; i++)
                    {
                        var item = result.Result[i];
                        var model = new ActivityListModel
                        {
                            Id = item.Id,
                            ImageUrl = item.ImageUrl,
                            TitleText = item.Title,
                            DateText = item.StartTime,
                            IsActivity = true
                        };
                        All.Add(model);
                    }
                }
                else
                {
                    // A successful but empty page also ends paging.
                    noMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
            }
            else
            {
                IsRefreshing = false;
                // A sign-out error sends the user to the login flow instead of showing the error
                // message.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage);
            }
        }


        /// <summary>
        /// Only warns when the network is down; loading is started by the tab message, not here.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
            }
        }

        /// <summary>
        /// 活动搜索
        /// </summary>
        public IMvxCommand ToSearchCommand =>
            new MvxCommand(() =>
            {
                _navigationService.Navigate<SearchListViewModel, string>("Events");
            });

        public IMvxCommand ToDetailCommand =>
            _toDetailCommand ?? (_toDetailCommand = new MvxCommand(() =>
            {
                // Does nothing when no row is selected. After navigating, the selection is cleared
                // so that no row stays selected.
                if (SelectedListItem == null)
                    return;
                _navigationService.Navigate<ActivityDetailViewModel, ActivityListModel>(SelectedListItem);
                SelectedListItem = null;
            }));

        private IMvxCommand _refreshCommnad;
        
        
        /// <summary>
        /// Resets paging to page zero and marks the list for clearing. The flag is cleared when a
        /// successful load clears the list, or else after LoadData finishes, and then the earlier
        /// page number is restored.
        /// </summary>
        public IMvxCommand RefreshCommnad =>
            _refreshCommnad ?? (_refreshCommnad = new MvxCommand(async () =>
                                                                 {
                                                                     var previousPage = _pageNumber;
                                                                     noMoreData = false;
                                                                     _isCleanAllNeeded = true;
                                                                     _pageNumber = 0;
                                                                     
                                                                     await LoadData();
                                                                     // If the flag is still set, no successful load
                                                                     // cleared the list (for example, when offline). The
                                                                     // old items stay, and paging resumes where they
                                                                     // ended. Example: the user had reached page 3 and
                                                                     // refreshes offline, so _pageNumber goes back to 3
                                                                     // instead of staying at 0.
                                                                     if (_isCleanAllNeeded)
                                                                         _pageNumber = previousPage;
                                                                     _isCleanAllNeeded = false;
                                                                 }));
        
        public IMvxCommand<ActivityListModel> ItemAppearingCommand =>
            new MvxCommand<ActivityListModel>(async paramter =>
            {
                if (noMoreData)
                    return;
                var modelLast = All[All.Count - 1];
                // A new page is requested only when the row that appears is the current last one,
                // matched by Id.
                if (modelLast.Id == paramter.Id)
                {
                    _isAppearingLoad = true;
                    FooterLabel = "加载中...";
                    _pageNumber++;
                    var previousCount = All.Count;
                    await LoadData();
                    // If the load added nothing and did not mark the end, as happens offline or on
                    // an error, the counter steps back so the next appearance asks for the same
                    // page. Example: moving from page 2 to 3 fails, and the counter returns to 2.
                    if (All.Count == previousCount && !noMoreData)
                        _pageNumber--;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                    _isAppearingLoad = false;
                }
            });



        /// <summary>
        /// Nested data holder that pairs an id and an image URL with a command taking an int
        /// argument.
        /// </summary>
        public class EventHeaderModel
        {
            public string Id { get; set; }
            public string ImageUrl { get; set; }
            public IMvxCommand<int> NextCommand { get; set; }
        }
    }


}

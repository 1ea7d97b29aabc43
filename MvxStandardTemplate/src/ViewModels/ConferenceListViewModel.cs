/*
 * Pages through the conference list ten rows at a time. The constructor resolves the services from
 * the IoC container, sets the title image and name, and subscribes to the "ConferenceList" message
 * from RootViewModel. When that message arrives while All is empty, the handler seeds All from the
 * "ConferenceListKey" cache and then calls LoadData. LoadData requests page _pagIndex, replaces
 * All when IsRefreshing is set, appends the mapped rows, updates _noMoreData and FooterLabel, and
 * caches page 0 for seven days. RefreshCommand restarts at page 0, ItemAppearingCommand fetches
 * the next page when the last row appears, and the _isAppearingLoad, IsRefreshing and IsBusy flags
 * keep these loads from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model.Conference;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Conference;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ConferenceListViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Zero-based page index sent to the service. ItemAppearingCommand increments it and
        /// RefreshCommand resets it to 0.
        /// </summary>
        int _pagIndex;
        /// <summary>
        /// Set when a page returns fewer than 10 rows or none. It blocks scroll loading until
        /// RefreshCommand clears it.
        /// </summary>
        bool _noMoreData;
        /// <summary>
        /// True while a scroll-triggered load runs. It keeps LoadData from showing the busy
        /// indicator and makes RefreshCommand return at once.
        /// </summary>
        bool _isAppearingLoad;

        private readonly IConferenceService _conferenceService;
        private readonly IMvxNavigationService _navigationService;
        #endregion

        #region Properties
        private MvxObservableCollection<ConferenceListModel> _all;
        public MvxObservableCollection<ConferenceListModel> All
        {
            get => _all;
            set => SetProperty(ref _all, value);
        }

        private ConferenceListModel _selectedListItem;
        public ConferenceListModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }
        #endregion

        #region ctor

        public ConferenceListViewModel()
        {
            All = new MvxObservableCollection<ConferenceListModel>();


            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                LoadData();
            });

            _conferenceService = Mvx.IoCProvider.Resolve<IConferenceService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

            // With title text enabled, the tenant logo and name are used, falling back to "logo"
            // and the app name. Otherwise only the image is set and TName keeps its default.
            if (AppConstants.AppTemplate.ShowTitleText)
            {
                TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo";
                TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            }else
            {
                TImage = "logo";
            }

            // Any subscription this instance already holds for the message is removed before a new
            // one is added, so the instance keeps a single handler.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "ConferenceList");
            MessagingCenter.Subscribe<RootViewModel>(this, "ConferenceList", async _ =>
            {
                // If All is null, the lifted comparison is false and the handler does nothing.
                // Once rows exist, later messages do nothing either.
                if (All?.Count <= 0)
                {
                    StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

                    //列表数据获取Barrel
                    if (Barrel.Current.Exists("ConferenceListKey") && !Barrel.Current.IsExpired("ConferenceListKey"))
                    {
                        List<ConferenceListModel> items =
                            Barrel.Current.Get<List<ConferenceListModel>>("ConferenceListKey");

                        if (items != null && items.Count > 0)
                        {
                            All.AddRange(items);
                            // Cached rows are shown at once. Setting IsRefreshing makes the next
                            // LoadData skip the busy indicator and clear All before adding the
                            // fresh page, so the cached rows are replaced and not duplicated.
                            IsRefreshing = true;
                        }
                    }
                    await LoadData();

                }
            });

        }
        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        public async Task LoadData()
        {
            // LoadData stops when CheckNetwork returns false. The argument tells CheckNetwork
            // whether the list is currently empty.
            if (!CheckNetwork(All.Count == 0)) return;

            // The busy indicator is shown only for a plain load, not for a scroll load or a
            // refresh.
            if (!_isAppearingLoad && !IsRefreshing)
                IsBusy = true;
            IsEmpty = false;
            var result = await _conferenceService.GetConferencelistAsync(_pagIndex, 10);
            IsBusy = false;
            if (result?.Success == true)
            {
                IsShow = false;

                // All is cleared only after a successful refresh, so a failed refresh keeps the
                // old rows.
                if (IsRefreshing) All.Clear();
                IsRefreshing = false;

                // An empty page shows the empty view only when All has no rows, for example when
                // page 0 is empty. It also sets _noMoreData so scrolling stops requesting pages.
                if (result.Result == null || result.Result.Count == 0)
                {
                    ShowEmptyView("暂无会议", "empty", All.Count == 0);
                    _noMoreData = true;
                    return;
                }

                if (result.Result != null && result.Result.Count > 0)
                {
                    // The page size is 10, so 10 rows means more may follow, while 7 rows marks
                    // the last page.
                    if (result.Result.Count < 10)
                    {
                        _noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        _noMoreData = false;
                        FooterLabel = "上拉加载更多内容";
                    }

                    List<ConferenceListModel> list = new List<ConferenceListModel>();
                    foreach (var item in result.Result)
                    {
                        list.Add(new ConferenceListModel
                        {
                            Id = item.Id,
                            PosterUrl = item.PosterUrl == null ? null : ImageCDNHelper.GetCDNUrl(item.PosterUrl, height: 200),
                            StartTime = item.StartTime,
                            EndTime = item.EndTime,
                            Title = item.Name
                        });
                    }
                    All.AddRange(list);

                    //第一页添加到缓存
                    if (_pagIndex == 0)
                    {
                        Barrel.Current.Add<List<ConferenceListModel>>("ConferenceListKey", list, TimeSpan.FromDays(7), null, null);
                    }
                }
                else
                {
                    _noMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
            }
            else
            {
                // IsRefreshing is cleared on failure too. A sign-out goes to login. Any other
                // failure shows the error view only when there are no rows, so a failed later page
                // keeps the rows already shown.
                IsRefreshing = false;
                
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                ShowErrorView(All.Count == 0);
            }
        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        public IMvxCommand RefreshCommand
        {
            // Ignored while a scroll load runs. It resets _noMoreData and the page index, and sets
            // IsRefreshing so LoadData replaces All. IsRefreshing is also cleared after the call,
            // which covers an early return from CheckNetwork.
            get => new MvxCommand(async () =>
            {
                if (_isAppearingLoad) return;

                _noMoreData = false;
                IsRefreshing = true;

                _pagIndex = 0;
                await LoadData();
                IsRefreshing = false;
            });
        }

        /// <summary>
        /// 进入详情页
        /// </summary>
        public IMvxCommand ToDetailCommand
        {
            get => new MvxCommand(() =>
            {
                if (SelectedListItem == null) return;
                
                // The selected model itself is the navigation parameter. The selection is then
                // cleared so the same row can be picked again.
                _navigationService.Navigate<ConferenceDetailViewModel, ConferenceListModel>(SelectedListItem);
                SelectedListItem = null;
            });
        }

        /// <summary>
        /// 进入搜索页
        /// </summary>
        public IMvxCommand ToSearchCommand
        {
            get => new MvxCommand(() =>
                {
                    // The search page is opened with the scope string "All".
                    _navigationService.Navigate<SearchListViewModel, string>("All");
                });
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        public IMvxCommand<ConferenceListModel> ItemAppearingCommand
        {
            get => new MvxCommand<ConferenceListModel>(async paramter =>
            {
                // No scroll load starts while the list is exhausted, another scroll load is
                // running, a refresh is in progress or a plain load is busy.
                if (_noMoreData || _isAppearingLoad || IsRefreshing || IsBusy) return;

                if (All == null || All.Count == 0) return;

                ConferenceListModel modelLast = All[All.Count - 1];
                // Only the appearance of the row whose Id matches the last row in All triggers the
                // next page. Other rows are ignored.
                if (modelLast.Id == paramter.Id)
                {
                    _isAppearingLoad = true;
                    FooterLabel = "加载中...";

                    // The index is advanced before the request and rolled back if no rows arrive, so
                    // that page is requested again on the next scroll.
                    int countBefore = All.Count;
                    _pagIndex++;
                    await LoadData();
                    if (All.Count == countBefore) _pagIndex--;
                    // After every scroll load the footer is set to the translated all-loaded text,
                    // overriding the label LoadData may have just set.
                    FooterLabel = TranslationHelper.Translate("LoadAllData");

                    _isAppearingLoad = false;
                }
            });
        }

    }
}

/*
 * Drives the paged news list. Loading goes through LoadData: first when RootViewModel sends the
 * "NewsList" message while the list is empty, then on pull-to-refresh, on retry, or when the last
 * item appears. _pageNumber, noMoreData, _isAppearingLoad and _isCleanAllNeeded are set by the
 * commands before they call LoadData. LoadData reads them to decide whether to clear the list and
 * whether to show the busy indicator. Selecting an item opens NewsDetailViewModel with that item.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.News;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class NewsListViewModel : BaseViewModel
    {
        ObservableCollection<Model.NewsListModel> _all;
        /// <summary>
        /// Created on first read, so the getter never returns null and Count checks work before any
        /// load.
        /// </summary>
        public ObservableCollection<Model.NewsListModel> All
        {
            get
            {
                _all ??= new ObservableCollection<Model.NewsListModel>();
                return _all;
            }
            set { SetProperty(ref _all, value); }
        }

        Model.NewsListModel _selectedNewsItem;
        public Model.NewsListModel SelectedNewsItem
        {
            get { return _selectedNewsItem; }
            set { SetProperty(ref _selectedNewsItem, value); }
        }

        /// <summary>
        /// Zero-based page requested next; refresh resets it to 0 and load-more advances it.
        /// </summary>
        int _pageNumber;
        /// <summary>
        /// Set when a page returns fewer than 20 items; it stops load-more until a refresh clears
        /// it.
        /// </summary>
        bool noMoreData;
        /// <summary>
        /// True while a load-more runs; it blocks overlapping load-mores and keeps the full busy
        /// indicator hidden.
        /// </summary>
        bool _isAppearingLoad;
        /// <summary>
        /// True only during a refresh, so LoadData replaces All instead of appending to it.
        /// </summary>
        bool _isCleanAllNeeded = false;
        private readonly INewsService _newsService;
        private readonly IDeviceService _deviceService;
        private readonly IMvxNavigationService _navigationService;

        public NewsListViewModel()
        {
            _newsService = Mvx.IoCProvider.Resolve<INewsService>();
            _deviceService = Mvx.IoCProvider.Resolve<IDeviceService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // When titles are shown, the tenant logo and name are used, falling back to the
            // bundled "logo" image and the app name; otherwise only the logo is set.
            if (AppConstants.AppTemplate.ShowTitleText)
            {
                TImage = AppConstants.AppSettings.TenantLogoUrl??"logo";
                TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            }
            else
            {
                TImage = "logo";
            }

            // Unsubscribing first prevents a second handler for this instance. The handler loads
            // only while the list is empty, so repeated messages do not reload.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "NewsList");
            MessagingCenter.Subscribe<RootViewModel>(this, "NewsList", sender =>
            {
                if (All.Count > 0)
                    return;
                StatusBarHeight = _deviceService.StatusBarHeight;
                LoadData().ContinueWith(task =>
                {

                });
            });
            RetryCommand = new MvxCommand(() =>
            {
                // Retry does nothing while IsBusy is set.
                if (IsBusy)
                    return;
                LoadData().ContinueWith(task =>
                {

                });
            });
        }

        /// <summary>
        /// Requests page _pageNumber and appends the mapped items to All. CheckNetwork receives
        /// whether the list is empty, and busy is shown only when it returns true and neither
        /// load-more nor refresh is running. An empty page shows the empty view and returns. A
        /// signed-out error sends the user to login, and other errors show the error view, told
        /// whether the list is empty. The finally block clears the refreshing and busy flags on
        /// every path.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    if (CheckNetwork(All.Count == 0))
                    {
                        if (!_isAppearingLoad && !_isCleanAllNeeded)
                            IsBusy = true;
                    }
                });
                IsEmpty = false;
                var result = await _newsService.GetNewsListAsync(null, _pageNumber);
                IsBusy = false;
                if (result.Success)
                {
                    IsShow = false;
                    // Clearing happens only after a successful response, so a failed refresh keeps
                    // the old items on screen.
                    if (_isCleanAllNeeded)
                        All.Clear();
                    if (result.Result == null || result.Result.Count == 0)
                    {
                        FooterLabel = null;
                        ShowEmptyView("暂无内容", "empty", All.Count == 0);
                        return;
                    }
                    if (result.Result != null && result.Result.Count > 0)
                    {
                        // A short page, under 20 items, means the server has nothing further, so
                        // load-more stops.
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
                        foreach (var item in result.Result)
                        {
                            Model.NewsListModel model = new Model.NewsListModel
                            {
                                Id = item.Id,
                                ImageUrl = item.CoverImageUrl,
                                TitleText = item.Title,
                                DateText = item.CreationTime.ToLocalTime()
                            };
                            // Without a cover, the preview images decide the layout. One preview
                            // is passed to ImageCDNHelper with 200, two with 117 each, and three
                            // or more use the first three at 117. No previews leave all image URLs
                            // unset, and a cover always gives a single image at 200.
                            if (string.IsNullOrEmpty(item.CoverImageUrl))
                            {
                                if (item.PreviewImages?.Any() == true)
                                {
                                    if (item.PreviewImages.Length == 1)
                                    {
                                        model.NewsImageUrl1 =  ImageCDNHelper.GetCDNUrl(item.PreviewImages[0],200);
                                    }
                                    else if(item.PreviewImages.Length == 2)
                                    {
                                        model.NewsImageUrl1 = ImageCDNHelper.GetCDNUrl(item.PreviewImages[0], 117);
                                        model.NewsImageUrl2 = ImageCDNHelper.GetCDNUrl(item.PreviewImages[1], 117);
                                    }
                                    else
                                    {
                                        model.NewsImageUrl1 = ImageCDNHelper.GetCDNUrl(item.PreviewImages[0], 117);
                                        model.NewsImageUrl2 = ImageCDNHelper.GetCDNUrl(item.PreviewImages[1], 117);
                                        model.NewsImageUrl3 =  ImageCDNHelper.GetCDNUrl(item.PreviewImages[2], 117);
                                    }
                                }
                            }
                            else
                            {
                                model.NewsImageUrl1 =  ImageCDNHelper.GetCDNUrl(item.CoverImageUrl,200);
                            }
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
                    if (result.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                        return;
                    }
                    ShowErrorView(All.Count == 0);
                }
            }
            finally
            {
                IsRefreshing = false;
                IsBusy = false;
            }
        }

        public IMvxCommand RefreshCommand
        {
            get
            {
                // Resets paging and requests a clear so the first page replaces the list;
                // _isCleanAllNeeded is turned off after the load so later load-mores append again.
                return new MvxCommand(async () =>
                {
                    IsRefreshing = true;
                    noMoreData = false;
                    _isCleanAllNeeded = true;
                    _pageNumber = 0;
                    await LoadData();
                    _isCleanAllNeeded = false;
                });
            }
        }

        public IMvxCommand ToDetailCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // The selection is cleared after navigating so the same item can be selected
                    // again.
                    if (SelectedNewsItem == null) return;
                    _navigationService.Navigate<NewsDetailViewModel, Model.NewsListModel>(SelectedNewsItem);
                    SelectedNewsItem = null;
                });
            }
        }

        public IMvxCommand<Model.NewsListModel> ItemAppearingCommand
        {
            get
            {
                // Load-more runs only when the appearing item is the last in All and no end,
                // load-more or refresh is pending; it then advances _pageNumber and loads the next
                // page.
                return new MvxCommand<Model.NewsListModel>(async (paramter) =>
                {
                    if (!noMoreData && !_isAppearingLoad && !IsRefreshing)
                    {
                        Model.NewsListModel modelLast = All[All.Count - 1];
                        if (modelLast.Id == paramter.Id)
                        {
                            _isAppearingLoad = true;
                            FooterLabel = "加载中...";
                            _pageNumber++;
                            await LoadData();
                            FooterLabel = TranslationHelper.Translate("LoadAllData");
                            _isAppearingLoad = false;
                        }
                    }
                });
            }
        }
        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // _focused is true only for the duration of the Close call, so a reentrant
                    // invocation during it returns at once.
                    if (_focused)
                        return;
                    _focused = true;
                    _navigationService.Close(this);
                    _focused = false;
                });
            }
        }

        bool _focused;
        public IMvxCommand ToSearchCommand
        {
            get
            {
                return new MvxCommand(() =>
                    _navigationService.Navigate<SearchListViewModel, string>("All"));
            }
        }
    }
}

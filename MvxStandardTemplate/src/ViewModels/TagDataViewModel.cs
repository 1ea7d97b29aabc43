/*
 * Loads a tag's content list page by page from the search service. When IsShowBanner is set, it
 * also loads a banner list from the video service and keeps both in MonkeyCache for 30 days.
 * LoadData only records the tag id, replaces ChannelDatas with an empty collection and sets
 * IsRefreshing. Fetching happens in RefreshCommand, which on the banner path first fills from the
 * cache and then requests banners and the first page together. AppearingCommand loads later pages,
 * and the fields _pageNumber, _noMoreData and _isAppearingLoad, together with IsRefreshing, keep a
 * refresh and a page load from running over each other.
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
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class TagDataViewModel : BaseViewModel
    {                

        #region 字段

        /// <summary>
        /// Index of the banner on screen; StartCommand reads Banners[Position], so it must lie
        /// within Banners when that command runs.
        /// </summary>
        private int _position;
        private ChannelDetailModel _selectedItem;
        private MvxObservableCollection<MainSlide> _banners;
        private MvxObservableCollection<ChannelDetailModel> _channelDatas;
        /// <summary>
        /// Tag whose content is requested; it stays 0 until LoadData is called.
        /// </summary>
        private int _tagId;
        /// <summary>
        /// _noMoreData is set once a page returns fewer than _pageSize items or none, and stops
        /// AppearingCommand; _isAppearingLoad is true while a next page loads and makes
        /// RefreshCommand return at once.
        /// </summary>
        private bool _noMoreData, _isAppearingLoad;
        private readonly IVideoService _videoService;
        private readonly ISearchService _searchService;
        private readonly IMvxNavigationService _navigationService;

        #endregion
        #region 属性

        /// <summary>
        /// Plain auto-property with no change notification; it decides whether RefreshCommand loads
        /// banners and whether the first page is cached.
        /// </summary>
        public bool IsShowBanner { get; set; }
        public int Position
        {
            get => _position;
            set => SetProperty(ref _position, value);
        }
        public ChannelDetailModel SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }
        public MvxObservableCollection<MainSlide> Banners
        {
            get => _banners;
            set => SetProperty(ref _banners, value);
        }
        public MvxObservableCollection<ChannelDetailModel> ChannelDatas
        {
            get => _channelDatas;
            set => SetProperty(ref _channelDatas, value);
        }
        /// <summary>
        /// Each read builds a new command, and SetBannerData hands it to every slide; the in-app
        /// link wins over the web link, and a slide with neither does nothing.
        /// </summary>
        public IMvxCommand StartCommand => new MvxCommand(() =>
        {
            var banner = Banners[Position];
            if (!string.IsNullOrEmpty(banner.InAppURL))
            {
                InAppLinkHelper.OpenAppLink(banner.InAppURL);
            }
            else if (!string.IsNullOrEmpty(banner.LinkUrl))
            {
                WebViewHelper.OpenLink(banner.LinkUrl);
            }
        });
        #endregion
        #region 变量 

        /// <summary>
        /// Page index starting at 1 that is sent to GetDataByTag.
        /// </summary>
        private int _pageNumber = 1;
        /// <summary>
        /// Only compared with the result count to decide whether more pages exist; it is not passed
        /// to the search call.
        /// </summary>
        private readonly int _pageSize = 10;

        #endregion
        public TagDataViewModel()
        {            
           _videoService = Mvx.IoCProvider.Resolve<IVideoService>();
           _searchService = Mvx.IoCProvider.Resolve<ISearchService>();
           _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        /// <summary>
        /// On Android a repeated call with the same tag id returns without resetting anything,
        /// while other platforms always reset; the new empty collection drops all items shown so
        /// far.
        /// </summary>
        public void LoadData(int tagId)
        {
            if(Device.RuntimePlatform == "Android")
            {
                if (_tagId == tagId)
                {
                    return;
                }
            }            
            _tagId = tagId;            
            ChannelDatas = new MvxObservableCollection<ChannelDetailModel>();
            IsRefreshing = true;                      
        }

        private async Task GetChannelDatail()
        {
            // When offline it shows a toast and returns without changing IsEmpty or the empty
            // view.
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowToast("网络无法连接, 请稍后重试");
                return;
            }

            IsEmpty = false;
            var result = await _searchService.GetDataByTag(_tagId, _pageNumber);
            if (result.Success)
            {
                // The old items are cleared only after a successful response, so a failed refresh
                // keeps them, including those filled from the cache.
                if (IsRefreshing)
                {
                    ChannelDatas.Clear();
                }
                var searchResult = result.Result?.SearchResults;
                if (searchResult != null && searchResult.Count > 0)
                {
                    SetTagData(searchResult);
                    // Only page 1 of the banner-showing list is cached under "HomeViewList", which
                    // RefreshCommand reads back on its first run.
                    if (IsShowBanner && _pageNumber == 1)
                    {
                        Barrel.Current.Add("HomeViewList", searchResult, TimeSpan.FromDays(30));
                    }
                }
                else
                {
                    // An empty page shows the all-loaded footer only when items are already
                    // listed; otherwise the footer is cleared.
                    _noMoreData = true;
                    FooterLabel = ChannelDatas.Count > 0 ? TranslationHelper.Translate("LoadAllData") : null;
                }               
            }

            else
            {
                // The only failure handled here is a sign-out, which opens the login prompt; after
                // that the empty-view check below still runs.
                if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
            }
            ShowEmptyView("暂无内容", "empty", ChannelDatas.Count == 0);          
        }

        private async Task GetBannerData()
        {
            // Banners is created by RefreshCommand before this runs, so a null here means the
            // banner path was never taken.
            if (Banners == null) return;

            var result = await _videoService.GetHomeBannersAsync();
            if (result != null && result.Success)
            {
                // GetChannelDatail runs at the same time and also checks IsRefreshing, which
                // RefreshCommand keeps true until both finish, so both lists are cleared on a
                // successful refresh.
                if (IsRefreshing) Banners.Clear();
                if (result.Result!= null && result.Result.Count > 0)
                {
                    SetBannerData(result.Result);                    
                    Barrel.Current.Add("HomeBanner", result.Result, TimeSpan.FromDays(30));                    
                }
                return;
            }
            if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
        }

        /// <summary>
        /// Appends to Banners without clearing it; clearing is left to GetBannerData.
        /// </summary>
        private void SetBannerData(List<HomeBanner> banners)
        {
            var mainBanners = new List<MainSlide>();
            foreach (var banner in banners)
            {    
                var mainSlide = new MainSlide
                {
                    BannerText = banner.BannerText,
                    LinkUrl = banner.LinkURL,
                    InAppURL = banner.InAppURL,
                    ImageName = banner.AppImageURL,
                    StartCommand = StartCommand
                };
                mainBanners.Add(mainSlide);
            }
            Banners.AddRange(mainBanners);
        }

        private void SetTagData(List<SearchResult> searchResult)
        {
            // The count decides the footer. With _pageSize 10, a page of 10 keeps paging open, and
            // a page of 7 sets _noMoreData and shows the all-loaded text.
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
            var channelLists = new List<ChannelDetailModel>();
            foreach (var item in searchResult)
            {
                var model = new ChannelDetailModel
                {
                    Id = item.Id,
                    TitleText = item.Title,
                    DateText = item.CreationTime,
                    ImageUrl = item.ImageUrl,
                    SearchResultType = item.ResultType,
                    Length = item.Length == null ? "00:00:00" : item.Length.Value.ToString(@"hh\:mm\:ss"),
                }; ;
                
                // Playlist, Panel and Unit items get a CDN URL built with arguments 0 and 200, and
                // News items one built with 117 and 0; any other type leaves ImageUrlCDN unset,
                // and "placeholder" is used when the helper returns null.
                switch (model.SearchResultType)
                {
                    case "Playlist":
                    case "Panel":
                    case "Unit":
                        model.ImageUrlCDN = ImageCDNHelper.GetCDNUrl(item.ImageUrl, 0, 200) ?? "placeholder";
                        break;                   
                    case "News":
                        model.ImageUrlCDN = ImageCDNHelper.GetCDNUrl(item.ImageUrl, 117, 0) ?? "placeholder";
                        break;
                }
               
                channelLists.Add(model);
            }
            
            ChannelDatas.AddRange(channelLists);
        }

        /// <summary>
        /// If a next-page load is running, the refresh is dropped and IsRefreshing is cleared so
        /// the pull indicator stops.
        /// </summary>
        public IMvxCommand RefreshCommand => new MvxCommand(async () =>
        {
            if (_isAppearingLoad)
            {
                IsRefreshing = false;
                return;
            }
            _pageNumber = 1;
            _noMoreData = false;
            IsRefreshing = true;
            FooterLabel = null;

            // On the first banner-showing refresh Banners is still null, so it is created and
            // filled from cached banners and the cached first page; this shows content before the
            // network answers, and GetChannelDatail later clears and replaces it.
            if (IsShowBanner)
            {
                if (Banners == null)
                {
                    Banners = new MvxObservableCollection<MainSlide>();
                    if (Barrel.Current.Exists("HomeBanner") && !Barrel.Current.IsExpired("HomeBanner"))
                    {
                        var banners = Barrel.Current.Get<List<HomeBanner>>("HomeBanner");
                        if (banners != null && banners.Count > 0)
                        {
                            SetBannerData(banners);
                        }
                    }

                    if (Barrel.Current.Exists("HomeViewList") && !Barrel.Current.IsExpired("HomeViewList"))
                    {
                        var searchResult = Barrel.Current.Get<List<SearchResult>>("HomeViewList");
                        if (searchResult != null && searchResult.Count > 0)
                        {
                            SetTagData(searchResult);
                        }
                    }                    
                }                

                // The two requests run concurrently, and IsRefreshing stays true until both
                // complete.
                await Task.WhenAll(GetBannerData(), GetChannelDatail());
            }
            else
            {
                await GetChannelDatail();                
            }

            IsRefreshing = false;
        });

        /// <summary>
        /// Picks the detail view from the item's result type, and items of any other type open
        /// nothing; the Navigate calls are not awaited, and SelectedItem is reset to null in every
        /// case.
        /// </summary>
        public IMvxCommand ToDetailCommand => new MvxCommand(() =>
        {            
            if (SelectedItem == null) return;
            switch (SelectedItem.SearchResultType)
            {
                case "Unit":
                    _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
                    {
                        Id = SelectedItem.Id,
                        LivingTile = SelectedItem.TitleText,
                        UploadTime = SelectedItem.DateText,
                        VideoImage = SelectedItem.ImageUrl
                    });
                    break;
                case "Playlist":
                    _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(new VideoSectionModel
                    {
                        PlaylistId = SelectedItem.Id,
                        ImageUrl = SelectedItem.ImageUrl,
                        TitleText = SelectedItem.TitleText,
                    });
                    break;
                case "Panel":
                    _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel
                    {
                        Id = SelectedItem.Id,
                        LiveTitle = SelectedItem.TitleText,
                        LiveImage = SelectedItem.ImageUrl
                    });
                    break;
                case "News":
                    _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel
                    {
                        Id = SelectedItem.Id,
                        TitleText = SelectedItem.TitleText
                    });
                    break;
            }
            SelectedItem = null;
        });
        public IMvxCommand AppearingCommand => new MvxCommand(async () =>
        {
            // Loads only when paging is still open, no refresh or page load is running, and at
            // least a full page is shown.
            if (_noMoreData || IsRefreshing || _isAppearingLoad || ChannelDatas.Count < _pageSize) return;
            _pageNumber++;
            _isAppearingLoad = true;
            FooterLabel = "加载中...";
            var countBefore = ChannelDatas.Count;
            await GetChannelDatail();
            // If nothing was added and the end was not reached, for example when offline or on an
            // error, the page is rolled back. With 20 items on page 2, the page goes to 3, the
            // load fails, and it drops back to 2 so the next attempt retries page 3.
            if (!_noMoreData && ChannelDatas.Count == countBefore) _pageNumber--;
            _isAppearingLoad = false;
            // Once the end is reached, the footer set by GetChannelDatail or SetTagData is kept.
            if (_noMoreData)
            {
                return;
            }
            FooterLabel = "上拉加载更多";
        });
    }
}

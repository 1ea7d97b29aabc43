/*
 * Drives the home page: a banner carousel, a grid of channel tags and a paged list of content
 * sections. Each part is first filled from MonkeyCache entries and then refreshed from the video
 * and search services. Loading begins when RootViewModel sends the "Home" message, and the handler
 * does its work only while Banners is still null. LoadData fetches all three parts in parallel.
 * Each fetch clears its collection first while IsRefreshing or IsBusy is true, so server results
 * replace cached items instead of adding to them. RefreshCommand, AppearingCommand and
 * GetIndexChannels share the paging state in _pageNumber, _noMoreData and _isAppearingLoad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class HomeViewModel : BaseViewModel
    {
        private MvxObservableCollection<MainSlide> _banners;

        public MvxObservableCollection<MainSlide> Banners
        {
            get => _banners;
            set => SetProperty(ref _banners, value);
        }

        private MvxObservableCollection<ChannelModel> _channels;

        public MvxObservableCollection<ChannelModel> Channels
        {
            get => _channels;
            set => SetProperty(ref _channels, value);
        }

        private MvxObservableCollection<ChannelIndexModel> _channelDatas;
        public MvxObservableCollection<ChannelIndexModel> ChannelDatas
        {
            get => _channelDatas;
            set => SetProperty(ref _channelDatas, value);
        }

        /// <summary>
        /// Index of the banner currently shown. StartCommand reads Banners at this index.
        /// </summary>
        private int _position;

        public int Position
        {
            get => _position;
            set => SetProperty(ref _position, value);
        }

        /// <summary>
        /// Starts at five columns. When there are exactly 8 or 6 tags, both the cached path and
        /// LoadChannels set it to half the count, e.g. 8 tags give 4 columns.
        /// </summary>
        private int _channelsColumnCount = 5;

        public int ChannelsColumnCount
        {
            get => _channelsColumnCount;
            set => SetProperty(ref _channelsColumnCount, value);
        }

        public IMvxCommand ToChannelDetailsCommand
        {
            get
            {
                return new MvxCommand<ChannelModel>((ChannelModel model) =>
                    {
                        // Passes the tag's position in Channels, not its Id. An item that is not
                        // in Channels gives -1.
                        _navigationService.Navigate<TagDetailViewModel, int>((Channels.IndexOf(model)));
                    });
            }
        }

        public IMvxCommand ToChannelDetails2Command
        {
            get
            {
                return new MvxCommand<ChannelIndexModel>((ChannelIndexModel model) =>
                    {
                        if (model == null)
                            return;

                        // Sections carry no index, so a section is matched to a tag by its display
                        // name. A null or unmatched section does nothing.
                        var catagory = Channels.FirstOrDefault(x => x.Channel == model.Channel);
                        if (catagory == null) return;

                        _navigationService.Navigate<TagDetailViewModel, int>((Channels.IndexOf(catagory)));
                    });
            }
        }

        public IMvxCommand RefreshCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Does nothing while a next-page load is running. Otherwise paging restarts at
                    // page 0. IsRefreshing stays true for the whole of LoadData, which makes each
                    // fetch clear its collection before adding the new results.
                    if (_isAppearingLoad) return;
                    _pageNumber = 0;
                    _noMoreData = false;
                    IsRefreshing = true;
                    FooterLabel = null;
                    await LoadData();
                    IsRefreshing = false;
                });
            }
        }


        public IMvxCommand ToDetailCommand
        {
            get
            {
                return new MvxCommand<ChannelDetailModel>((ChannelDetailModel model) =>
                    {
                        if (model == null)
                            return;

                        // Chooses the target page from the server's result-type string and builds
                        // that page's parameter model from the same Id, title and image.
                        // Unrecognised types are ignored.
                        switch (model.SearchResultType)
                        {
                            case "Unit":
                                _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel()
                                {
                                    Id = model.Id,
                                    LivingTile = model.TitleText,
                                    VideoImage = model.ImageUrl
                                });
                                break;
                            case "Playlist":
                                _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(new VideoSectionModel()
                                {
                                    PlaylistId = model.Id,
                                    ImageUrl = model.ImageUrl,
                                    TitleText = model.TitleText
                                });
                                break;
                            case "Panel":
                                _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel()
                                {
                                    Id = model.Id,
                                    LiveTitle = model.TitleText,
                                    LiveImage = model.ImageUrl
                                });
                                break;
                            case "News":
                                _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel()
                                {
                                    Id = model.Id,
                                    TitleText = model.TitleText,
                                });
                                break;
                            case "Document":
                                _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel()
                                {
                                    FileId = model.Id,
                                    Title = model.TitleText
                                });
                                break;
                        }
                    });
            }
        }

        public IMvxCommand SearchCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Navigate<SearchListViewModel, string>("All");
                });
            }
        }

        public IMvxCommand AppearingCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Loads the next page when every one of these holds: more data is expected, no
                    // refresh or next-page load is running, the initial load has finished (IsBusy
                    // false), and some sections are already shown. Example: after the first page
                    // of 4 sections, _pageNumber becomes 1 and sections 5 to 8 are requested.
                    if (!_noMoreData
                        && !IsRefreshing
                        && !_isAppearingLoad
                        && !IsBusy
                        && ChannelDatas.Count > 0)
                    {
                        _pageNumber++;
                        _isAppearingLoad = true;
                        FooterLabel = "加载中...";
                        await GetIndexChannels();
                        _isAppearingLoad = false;
                        // When the fetch reached the last page, GetIndexChannels has already set
                        // the all-loaded footer, so it must not be overwritten here.
                        if (_noMoreData)
                            return;
                        FooterLabel = "上拉加载更多";
                    }
                });
            }
        }

        public IMvxCommand StartCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Position must be a valid index into Banners. An in-app link takes priority
                    // over an external link, and a banner with neither does nothing.
                    var banner = Banners[Position];

                    // 内链
                    if (!string.IsNullOrEmpty(banner.InAppURL))
                    {
                        InAppLinkHelper.OpenAppLink(banner.InAppURL);
                    }
                    // 外链
                    else if (!string.IsNullOrEmpty(banner.LinkUrl))
                    {
                        WebViewHelper.OpenLink(banner.LinkUrl);
                    }
                });
            }
        }

        public double BannersHeight { get; set; }

        private readonly IVideoService _videoService;
        private readonly ISearchService _searchService;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Number of sections requested per page. A page shorter than this marks the end of the
        /// data.
        /// </summary>
        private readonly int _pageSize = 4;

        private int _pageNumber = 0;
        private bool _noMoreData;
        /// <summary>
        /// True while AppearingCommand's page load is running. RefreshCommand checks it so a
        /// refresh cannot run at the same time.
        /// </summary>
        private bool _isAppearingLoad;

        private bool _bannerEmpty;

        public HomeViewModel()
        {
            _videoService = Mvx.IoCProvider.Resolve<IVideoService>();
            _searchService = Mvx.IoCProvider.Resolve<ISearchService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

            // Converts the display width to device-independent units, subtracts 20 and halves it.
            // For example, 1080 pixels at density 3 gives 360, and (360 - 20) / 2 = 170.
            var width = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
            BannersHeight = (width - 20) * 1 / 2.0f;

            // Tenant logo and display name are used only when the template shows title text.
            // Otherwise they fall back to "logo" and the app name.
            if (AppConstants.AppTemplate.ShowTitleText)
            {
                TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo";
                TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            }
            else
            {
                TImage = "logo";
            }

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // Unsubscribing before subscribing means this instance holds at most one "Home"
            // subscription.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "Home");
            MessagingCenter.Subscribe<RootViewModel>(this, "Home", async (RootViewModel sender) =>
            {
                // Banners stays null until the first message creates the collections here, so any
                // later "Home" message returns at once.
                if (Banners != null)
                    return;
                Banners = new MvxObservableCollection<MainSlide>();
                Channels = new MvxObservableCollection<ChannelModel>();
                ChannelDatas = new MvxObservableCollection<ChannelIndexModel>();
                // IsBusy stays true through LoadData, so every fetch clears the cached items shown
                // just before and replaces them with server results.
                IsBusy = IsShow = true;
                // 优先加载缓存数据
                //30天有效期
                if (Barrel.Current.Exists("HomeBanner") && !Barrel.Current.IsExpired("HomeBanner"))
                {
                    var banners = Barrel.Current.Get<List<HomeBanner>>("HomeBanner");
                    if (banners != null && banners.Count > 0)
                    {
                        BannerEmpty = false;
                        SetBannerData(banners);
                    }
                    else
                    {
                        BannerEmpty = true;
                    }
                }

                if (Barrel.Current.Exists("HomeViewList") && !Barrel.Current.IsExpired("HomeViewList"))
                {
                    // A cached section list that cannot be read is ignored, and the page waits for
                    // server data instead.
                    try
                    {
                        var datas = Barrel.Current.Get<List<HomeContentDto>>("HomeViewList");
                        if (datas != null && datas.Count > 0)
                            SetIndexData(datas);
                    }
                    catch { }
                }

                //7天有效期
                if (Barrel.Current.Exists("ChannelsKey2") && !Barrel.Current.IsExpired("ChannelsKey2"))
                {
                    var chanels = Barrel.Current.Get<List<ChannelModel>>("ChannelsKey2");
                    if (chanels != null && chanels.Count > 0)
                    {
                        // Applies the same column rule as LoadChannels, e.g. 6 cached tags give 3
                        // columns.
                        if (chanels.Count == 8 || chanels.Count == 6)
                        {
                            ChannelsColumnCount = chanels.Count / 2;
                        }
                        Channels.AddRange(chanels);
                    }
                }

                await LoadData();
                IsBusy = IsShow = false;
            }, null);
        }

        /// <summary>
        /// Without a connection it only shows a toast and leaves all items and flags unchanged.
        /// Otherwise it completes when all three concurrent fetches have finished.
        /// </summary>
        public async Task LoadData()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowToast(TranslationHelper.Translate("NetworkError"));
                return;
            }

            await Task.WhenAll(GetBannerData(), LoadChannels(), GetIndexChannels());
        }

        public bool BannerEmpty
        {
            get => _bannerEmpty;
            set => SetProperty(ref _bannerEmpty, value);
        }

        private async Task GetBannerData()
        {
            var result = await _videoService.GetHomeBannersAsync();
            if (result != null && result.Success)
            {
                // Clears the collection only during a refresh or the initial load, so cached
                // banners are replaced rather than duplicated. A failed result whose error reports
                // a sign-out prompts a login.
                if (IsRefreshing || IsBusy)
                    Banners?.Clear();

                if (result.Result != null && result.Result.Count > 0)
                {
                    BannerEmpty = false;
                    SetBannerData(result.Result);
                    Barrel.Current.Add<List<HomeBanner>>("HomeBanner", result.Result, TimeSpan.FromDays(30)); //缓存30天
                }
                else
                {
                    BannerEmpty = true;
                }
            }
            else
            {
                if (result?.ErrorDto?.SignOut == true)
                    await CommonHelper.Login("请先登录");
            }
        }

        private async Task LoadChannels()
        {
            // Each tag and each child tag becomes a ChannelModel, using "channel_item" when no
            // icon is given. A non-empty tag list is cached for 7 days.
            var result = await _searchService.GetTags(null, 0, true);
            if (result.Success)
            {
                if (IsRefreshing || IsBusy)
                    Channels.Clear();
                if (result.Result != null && result.Result.Count > 0)
                {
                    var tags = result.Result.Select(x => new ChannelModel()
                    {
                        Channel = x.TagName,
                        Id = x.Id,
                        Icon = x.Icon ?? "channel_item",
                        ChildChannels = x.ChildTags?.Select(t => new ChannelModel()
                        {
                            Channel = t.TagName,
                            Id = t.Id,
                            Icon = t.Icon ?? "channel_item"
                        }).ToList()
                    }).ToList();
                    if (tags.Count == 8 || tags.Count == 6)
                    {
                        ChannelsColumnCount = tags.Count / 2;
                    }
                    Channels.AddRange(tags);
                    Barrel.Current.Add("ChannelsKey2", tags, TimeSpan.FromDays(7));
                }
            }
        }

        private async Task GetIndexChannels()
        {
            var result = await _searchService.GetHomeContents(_pageNumber, _pageSize);
            if (result != null && result.Success)
            {
                if (IsRefreshing || IsBusy)
                    ChannelDatas.Clear();
                var searchResult = result.Result;
                if (searchResult != null && searchResult.Count > 0)
                {
                    // A page shorter than _pageSize is the last one. For example, 3 results with a
                    // page size of 4 set _noMoreData, while exactly 4 results keep paging open.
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
                    SetIndexData(searchResult);
                    // Only the first page is cached, because that is what the startup cache path
                    // restores.
                    if (_pageNumber == 0)
                        Barrel.Current.Add("HomeViewList", searchResult, TimeSpan.FromDays(30));//可以用30天

                }
                else
                {
                    // An empty page ends paging. The all-loaded footer appears only if some
                    // sections are already shown.
                    _noMoreData = true;
                    FooterLabel = ChannelDatas.Count > 0 ? TranslationHelper.Translate("LoadAllData") : null;
                }
            }
            else
            {
                if (result?.ErrorDto?.SignOut == true)
                    await CommonHelper.Login("请先登录");
            }
        }

        private void SetBannerData(List<HomeBanner> banners)
        {
            // Every banner shares this view model's StartCommand, which acts on the banner at
            // Position rather than the banner it is attached to.
            var list = new List<MainSlide>();
            foreach (var item in banners)
            {
                MainSlide ms = new MainSlide
                {
                    BannerText = item.BannerText,
                    LinkUrl = item.LinkURL,
                    InAppURL = item.InAppURL,
                    ImageName = item.AppImageURL,
                    StartCommand = StartCommand
                };
                list.Add(ms);
            }

            Banners.AddRange(list);
        }

        private void SetIndexData(List<HomeContentDto> searchResult)
        {
            var list = new List<ChannelIndexModel>();
            foreach (var item in searchResult)
            {
                // Sections with no items are skipped. Each item also gets a CDN image URL built by
                // ImageCDNHelper from its image URL with the arguments 0 and 98.
                if (item.Items == null || item.Items.Count == 0)
                    continue;

                var model = new ChannelIndexModel() { Id = item.Id, Icon = item.Icon, Channel = item.Title };
                model.Related = new List<ChannelDetailModel>();
                foreach (var detail in item.Items)
                {
                    model.Related.Add(new ChannelDetailModel
                    {
                        Id = detail.Id,
                        TitleText = detail.Title,
                        ImageUrl = detail.ImageUrl,
                        SearchResultType = detail.ResultType,
                        ImageUrlCDN = ImageCDNHelper.GetCDNUrl(detail.ImageUrl, 0, 98)
                    });
                }
                list.Add(model);
            }
            ChannelDatas.AddRange(list);
        }
    }
}

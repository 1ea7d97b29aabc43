/*
 * Shows a paged list of featured video playlists, loading the first page when a "VideoList"
 * message from RootViewModel arrives while the list is still empty. LoadData shows a cached first
 * page from Barrel at once, then fetches fresh data if the device is online. Initial load,
 * pull-to-refresh and load-more all go through LoadFeaturedPlaylistData, which turns each page
 * into rows through SetVideoListFeaturedData. The commands coordinate through shared state:
 * _pageNumber, IsRefreshing, _isAppearingLoad and NoMoreData decide which page is requested,
 * whether Sections is cleared first, and whether another request may start.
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
    public class VideoListViewModel : BaseViewModel
    {
        /// <summary>
        /// Built with Id 0, and its LivingTile follows FooterLabel during load-more, but it is
        /// never added to Sections here.
        /// </summary>
        readonly VideoListModel footerModel;
        readonly IVideoService _videoService;
        /// <summary>
        /// Created on the first Android page, then removed and re-added on every later page so it
        /// stays the last row of Sections.
        /// </summary>
        VideoSectionModel featuredSubjectFooterModel = null;

        MvxObservableCollection<VideoSectionModel> _sections;

        public MvxObservableCollection<VideoSectionModel> Sections
        {
            get => _sections;
            set => SetProperty(ref _sections, value);
        }

        bool _isLoadedData;

        public bool IsLoadedData
        {
            get => _isLoadedData;
            set => SetProperty(ref _isLoadedData, value);
        }

        bool _noMoreData;
        public bool NoMoreData
        {
            get => _noMoreData;
            set => SetProperty(ref _noMoreData, value);
        }

        /// <summary>
        /// Zero is the first page, and only page 0 is written to the cache.
        /// </summary>
        int _pageNumber;
        /// <summary>
        /// True while a load-more request runs; RefreshCommand and AppearingCommand both return
        /// early while it is set, so the two never overlap.
        /// </summary>
        bool _isAppearingLoad;
        /// <summary>
        /// Set when a request fails for a reason other than sign-out; only LoadData's continuation
        /// reads it, and it clears it again after showing the alert.
        /// </summary>
        bool _requestFailed;
        private readonly IMvxNavigationService _navigationService;

        public VideoListViewModel()
        {
            _videoService = Mvx.IoCProvider.Resolve<IVideoService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            footerModel = new VideoListModel() { Id = 0 };
            Sections = new MvxObservableCollection<VideoSectionModel>();
            // Unsubscribing first keeps this instance registered at most once for the message.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "VideoList");
            MessagingCenter.Subscribe<RootViewModel>(this, "VideoList", (sender) =>
            {
                // A filled list is not reloaded by later messages; only an empty list triggers
                // LoadData.
                if (Sections.Count > 0)
                    return;
                LoadData();
            });
        }

        async void LoadData()
        {
            await Task.Delay(100);
            // Fills the list from the page-0 copy that LoadFeaturedPlaylistData stores for 30
            // days, so rows appear before the network answers.
            if (Barrel.Current.Exists("VideoListFeatured") && !Barrel.Current.IsExpired("VideoListFeatured"))
            {
                var results = Barrel.Current.Get<List<FeaturedPlaylistsDto>>("VideoListFeatured");
                if (results != null)
                    SetVideoListFeaturedData(results);
            }

            // Setting true and then false raises two change notifications in a row, with the
            // property ending false.
            IsLoadedData = true;
            IsLoadedData = false;
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
                return;
            }

            // With IsRefreshing true, LoadFeaturedPlaylistData clears Sections before adding the
            // fetched page, so cached rows are replaced instead of duplicated.
            IsRefreshing = true;
            Task.WhenAll(
                LoadFeaturedPlaylistData()
                ).ContinueWith(task =>
                {
                    IsRefreshing = false;
                    IsLoadedData = true;
                    if (_requestFailed)
                    {
                        // The continuation runs after the load task ends, whatever its result, so
                        // the alert is dispatched to the main thread before it is shown.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            UserDialogsHelper.ShowAlert(TranslationHelper.Translate("ServerError"));
                            _requestFailed = !_requestFailed;
                        });
                    }
                }
            );
        }

        async Task LoadFeaturedPlaylistData()
        {
            var resultPlaylist = await _videoService.GetFeaturedPlaylists(_pageNumber);
            if (resultPlaylist.Success)
            {
                // On load-more IsRefreshing is false, so the new page is appended after the
                // existing rows.
                if (IsRefreshing)
                    Sections.Clear();
                // A successful response with no list ends paging and leaves Sections and the
                // footer text unchanged.
                if (resultPlaylist.Result == null)
                {
                    NoMoreData = true;
                    return;
                }

                // Fewer than three playlists marks the last page. For example, 2 results set
                // NoMoreData and stop AppearingCommand from requesting again, while 3 or more keep
                // paging open.
                if (resultPlaylist.Result.Count < 3)
                {
                    NoMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
                else
                {
                    NoMoreData = false;
                    FooterLabel = "上拉加载更多";
                }

                var home = resultPlaylist.Result.ToList();
                SetVideoListFeaturedData(home);
                if (_pageNumber == 0)
                    Barrel.Current.Add("VideoListFeatured", home, TimeSpan.FromDays(30));

                // On Android the footer row is pulled from its old position and appended again, so
                // it follows the rows just added and shows the current FooterLabel.
                if (Device.RuntimePlatform == Device.Android)
                {
                    if (featuredSubjectFooterModel == null)
                    {
                        featuredSubjectFooterModel = new VideoSectionModel() { Id = 0 };
                    }
                    else
                    {
                        Sections.Remove(featuredSubjectFooterModel);
                    }

                    featuredSubjectFooterModel.LivingTile = FooterLabel;
                    Sections.Add(featuredSubjectFooterModel);
                }
            }
            else
            {
                // A sign-out error sends the user to login and leaves _requestFailed untouched, so
                // no server-error alert follows.
                if (resultPlaylist.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
                else
                {
                    _requestFailed = true;
                }
            }
        }

        /// <summary>
        /// Appends rows to Sections and never clears it, so callers decide when old rows go.
        /// </summary>
        void SetVideoListFeaturedData(List<FeaturedPlaylistsDto> data)
        {
            var list = new List<VideoSectionModel>();
            // On iOS each playlist becomes one row with Id -1, and its units are nested in Units.
            // A playlist whose PlaylistUnits is null is still added, with Units left null.
            if (Device.RuntimePlatform == Device.iOS)
            {
                foreach (var item in data)
                {
                    var model = new VideoSectionModel
                    {
                        Id = -1,
                        PlaylistId = item.Id,
                        TitleText = item.Name,
                        UniqueId = item.UniqueCode,
                        ImageUrl = ImageCDNHelper.GetCDNUrl(item.CoverImageURL, 0, 200),
                        Sku = item.Skus?.FirstOrDefault()
                    };
                    if (item.PlaylistUnits != null)
                    {
                        model.Units = new List<VideoSectionModel>();

                        foreach (var subitem in item.PlaylistUnits)
                        {
                            var sub = new VideoSectionModel
                            {
                                Id = subitem.Unit.Id,
                                Likes = subitem.Unit.LikeCounts,
                                LivingTile = subitem.Unit.Name,
                                ImageUrl = subitem.Unit.PosterURL
                            };
                            // The poster is requested through the image CDN helper at half the
                            // main display width.
                            sub.ImageUrlCND = ImageCDNHelper.GetCDNUrl(subitem.Unit.PosterURL, (int)DeviceDisplay.MainDisplayInfo.Width / 2);
                            sub.WatchTimes = subitem.Unit.WatchTimes;
                            // A missing Length becomes a zero TimeSpan.
                            sub.Length = subitem.Unit.Length == null ? TimeSpan.Parse("00:00:00") : subitem.Unit.Length.GetValueOrDefault();

                            sub.Sku = (item.Skus?.FirstOrDefault());
                            // The unit keeps the playlist id only when the playlist has a SKU. For
                            // example, Skus null gives Sku null and PlaylistId 0.
                            sub.PlaylistId = sub.Sku == null ? 0 : item.Id;
                            model.Units.Add(sub);
                        }
                    }

                    list.Add(model);
                }
            }
            else
            {
                // Elsewhere the list is flat: a header row with Id -1 followed directly by its
                // unit rows. Playlists without units are skipped, so every header is followed by a
                // unit, which ToOtherPageCommand relies on.
                foreach (var item in data)
                {
                    if (item.PlaylistUnits != null && item.PlaylistUnits.Count() > 0)
                    {
                        var model = new VideoSectionModel
                        {
                            Id = -1,
                            PlaylistId = item.Id,
                            TitleText = item.Name,
                            ImageUrl = ImageCDNHelper.GetCDNUrl(item.CoverImageURL, 0, 200),
                            UniqueId = item.UniqueCode,
                            Sku = item.Skus?.FirstOrDefault()
                        };
                        list.Add(model);
                        foreach (var subitem in item.PlaylistUnits)
                        {
                            var sub = new VideoSectionModel
                            {
                                Id = subitem.Unit.Id,
                                Likes = subitem.Unit.LikeCounts,
                                LivingTile = subitem.Unit.Name,
                                ImageUrl = subitem.Unit.PosterURL
                            };
                            sub.ImageUrlCND = ImageCDNHelper.GetCDNUrl(subitem.Unit.PosterURL, (int)DeviceDisplay.MainDisplayInfo.Width / 2);
                            sub.WatchTimes = subitem.Unit.WatchTimes;
                            sub.Length = subitem.Unit.Length == null ? TimeSpan.Parse("00:00:00") : subitem.Unit.Length.GetValueOrDefault();

                            sub.Sku = (item.Skus?.FirstOrDefault());
                            sub.PlaylistId = sub.Sku == null ? 0 : item.Id;

                            list.Add(sub);
                        }
                    }
                }
            }

            Sections.AddRange(list);
        }

        /// <summary>
        /// Restarts paging from page 0 and clears NoMoreData; IsRefreshing makes the load replace
        /// all rows.
        /// </summary>
        public IMvxCommand RefreshCommand =>
            new MvxCommand(() =>
            {
                if (_isAppearingLoad)
                    return;
                NoMoreData = false;
                _pageNumber = 0;
                IsRefreshing = true;
                IsLoadedData = false;
                Task.WhenAll(
                    LoadFeaturedPlaylistData()
                    ).ContinueWith(task =>
                    {
                        IsLoadedData = true;
                        IsRefreshing = false;
                    });
            });

        public IMvxCommand ToSectionListCommand =>
            new MvxCommand(() =>
                  {
                      _navigationService.Navigate<VideoSectionViewModel, ExclusiveModel>(new ExclusiveModel());
                  });

        /// <summary>
        /// Chooses the target page from whether a playlist header (Id -1) or a unit row was tapped,
        /// and from the EnabledPay setting.
        /// </summary>
        public IMvxCommand<VideoSectionModel> ToOtherPageCommand =>
            new MvxCommand<VideoSectionModel>(
                parameter =>
                {
                    try
                    {
                        if (parameter == null)
                            return;
                        if (AppConstants.AppSettings.EnabledPay)
                        {
                            VideoListModel model = new VideoListModel
                            {
                                Id = parameter.Id,
                                VideoImage = parameter.ImageUrl,
                                LivingTile = parameter.LivingTile,
                                PlaylistId = parameter.PlaylistId
                            };
                            // For a tapped header, the image and title come from the playlist's
                            // first unit: Units[0] on iOS, or the row right after the header in
                            // the flat list elsewhere.
                            if (parameter.Id == -1)
                            {
                                VideoSectionModel item;
                                if (Device.RuntimePlatform == Device.iOS)
                                {
                                    item = Sections.Where(x => x.PlaylistId == parameter.PlaylistId).FirstOrDefault().Units[0];
                                }
                                else
                                {
                                    item = Sections[Sections.IndexOf(Sections.Where(x => x.PlaylistId == parameter.PlaylistId).FirstOrDefault()) + 1];
                                }
                                model.VideoImage = item.ImageUrl;
                                model.LivingTile = item.LivingTile;
                            }
                            _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(model);
                        }
                        else
                        {
                            // Without pay, a header opens the section page with the playlist id,
                            // title and cover, and a unit row opens the video page.
                            if (parameter.Id == -1)
                            {
                                _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(new VideoSectionModel { PlaylistId = parameter.PlaylistId, TitleText = parameter.TitleText, ImageUrl = parameter.ImageUrl });
                            }
                            else
                            {
                                _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
                                {
                                    Id = parameter.Id,
                                    VideoImage = parameter.ImageUrl,
                                    LivingTile = parameter.LivingTile
                                });
                            }
                        }
                    }
                    catch (Exception) { }
                });

        /// <summary>
        /// Loads the next page when the list end appears.
        /// </summary>
        public IMvxCommand AppearingCommand =>
            new MvxCommand(async () =>
            {
                // Skips the request once the last page is reached, while a refresh runs, or while
                // a previous load-more is still running.
                if ((NoMoreData || IsRefreshing) || _isAppearingLoad)
                    return;
                // The page number advances before the request and goes back when the request adds
                // nothing, so a failed page is retried on the next scroll.
                var countBefore = Sections.Count;
                _pageNumber += 1;
                _isAppearingLoad = true;
                FooterLabel = "加载中...";
                // Both footer objects show the loading text while the request runs.
                footerModel.LivingTile = FooterLabel;
                if (featuredSubjectFooterModel != null)
                    featuredSubjectFooterModel.LivingTile = FooterLabel;
                await LoadFeaturedPlaylistData();
                if (Sections.Count == countBefore) _pageNumber -= 1;
                _isAppearingLoad = false;
                // On the last page the footer keeps the text LoadFeaturedPlaylistData set, instead
                // of going back to the load-more prompt.
                if (NoMoreData)
                    return;
                FooterLabel = "上拉加载更多";
                footerModel.LivingTile = FooterLabel;
            });

        public IMvxCommand SearchCommand =>
new MvxCommand(() =>
{
    // Opens the search page with "All" as its parameter.
    _navigationService.Navigate<SearchListViewModel, string>("All");
});
    }
}

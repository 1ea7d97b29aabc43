/*
 * Lists the child channels of ParentChannel, each with its related content items, loaded page by
 * page from the search service. RefreshCommand reloads from page 0 and AppearingCommand fetches
 * the next page. Both go through GetTagChildsData, which replaces the list when IsRefreshing or
 * IsBusy is set and appends otherwise. _noMoreData and _isAppearingLoad stop the two paths from
 * overlapping or reading past the last page. Tapping a channel opens TagChildDetailViewModel, and
 * tapping a related item opens the detail view for its result type.
 */
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class TagChildViewModel : BaseViewModel
    {
        private MvxObservableCollection<ChannelIndexModel> _channelDatas;
        private int _pageNumber;
        private bool _noMoreData;
        private bool _isAppearingLoad;
        private readonly ISearchService _searchService;
        private readonly IMvxNavigationService _navigationService;

        public ChannelModel ParentChannel { get; set; }
        public MvxObservableCollection<ChannelIndexModel> ChannelDatas
        {
            get => _channelDatas;
            set => SetProperty(ref _channelDatas, value);
        }

        /// <summary>
        /// Services come from the IoC container at construction, so they must be registered before
        /// this view model is created.
        /// </summary>
        public TagChildViewModel()
        {
            IsShow = false;
            ChannelDatas = new MvxObservableCollection<ChannelIndexModel>();
            _searchService = Mvx.IoCProvider.Resolve<ISearchService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        /// <summary>
        /// Same navigation as ToChannelDetails2Command but takes a ChannelModel; both send
        /// ParentChannel with the tapped id as the tag to select.
        /// </summary>
        public IMvxCommand ToChannelDetailsCommand
        {
            get => new MvxCommand<ChannelModel>((ChannelModel model) =>
            {
                if (model == null) return;

                _navigationService.Navigate<TagChildDetailViewModel, TagChildDetailModel>(new TagChildDetailModel
                {
                    ParentChannel = ParentChannel,
                    SelectTagId = model.Id
                });
            });
        }

        public IMvxCommand ToChannelDetails2Command
        {
            get => new MvxCommand<ChannelIndexModel>((ChannelIndexModel model) =>
            {
                if (model == null) return;

                _navigationService.Navigate<TagChildDetailViewModel, TagChildDetailModel>(new TagChildDetailModel
                {
                    ParentChannel = ParentChannel,
                    SelectTagId = model.Id
                });
            });
        }
        /// <summary>
        /// Only the four listed result types navigate; any other type does nothing. The News model
        /// is sent without an image.
        /// </summary>
        public IMvxCommand ToDetailCommand
        {
            get => new MvxCommand<ChannelDetailModel>((ChannelDetailModel model) =>
            {
                if (model == null) return;
                switch (model.SearchResultType)

                {
                    case "Unit":
                        _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel
                        {
                            Id = model.Id,
                            LivingTile = model.TitleText,
                            VideoImage = model.ImageUrl
                        });
                        break;

                    case "Playlist":
                        _navigationService.Navigate<SectionDetailViewModel, VideoSectionModel>(new VideoSectionModel
                        {
                            PlaylistId = model.Id,
                            ImageUrl = model.ImageUrl,
                            TitleText = model.TitleText
                        });
                        break;

                    case "Panel":
                        _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel
                        {
                            Id = model.Id,
                            LiveTitle = model.TitleText,
                            LiveImage = model.ImageUrl
                        });
                        break;

                    case "News":
                        _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel
                        {
                            Id = model.Id,
                            TitleText = model.TitleText
                        });
                        break;
                }
            });
        }
        /// <summary>
        /// While a page load runs, refresh is refused and IsRefreshing is cleared so the pull
        /// indicator stops. Otherwise IsBusy is set so that GetTagChildsData clears the old list
        /// before adding page 0.
        /// </summary>
        public IMvxCommand RefreshCommand
        {
            get => new MvxCommand(async () =>
            {
                if (_isAppearingLoad)
                {
                    IsRefreshing = false;
                    return;
                }
                _pageNumber = 0;
                _noMoreData = false;
                IsRefreshing = true;
                FooterLabel = null;
                IsBusy = true;
                await GetTagChildsData();
                IsRefreshing = false;
            });
        }

        public IMvxCommand AppearingCommand
        {
            get => new MvxCommand(async () =>
            {
                // Skipped during a refresh, during another page load, or after the last page, so
                // only one load touches _pageNumber at a time.
                if ((!_noMoreData && !IsRefreshing) && !_isAppearingLoad)
                {
                    _pageNumber++;
                    _isAppearingLoad = true;
                    FooterLabel = "加载中...";
                    await GetTagChildsData();
                    _isAppearingLoad = false;
                    // After the last page, the footer keeps the text set by GetTagChildsData
                    // instead of being reset to the load-more prompt.
                    if (_noMoreData) return;
                    FooterLabel = "上拉加载更多内容";
                }
            });
        }
        async Task GetTagChildsData()
        {
            // Requests page _pageNumber of the parent channel with the fixed arguments 5 and 4; a
            // null result is treated like a failure.
            var result = await _searchService.GetTagChildsData(ParentChannel.Id, _pageNumber, 5, 4);
            if (result != null && result.Success)
            {
                // The list is only cleared after a successful response, so a failed refresh leaves
                // the old items on screen. Page loads from AppearingCommand have both flags false
                // and append.
                if (IsRefreshing || IsBusy) ChannelDatas.Clear();
                var searchResult = result.Result;
                // An empty or null page ends paging: with items already shown, the footer shows
                // the all-loaded text; with none, it is hidden.
                if (searchResult != null && searchResult.Count > 0)
                {
                    var channelDatas = new List<ChannelIndexModel>();
                    foreach (var item in searchResult)
                    {
                        var channel = new ChannelIndexModel
                        {
                            Icon = item.Icon,
                            Channel = item.Content,
                            Id = item.Id
                        };
                        channel.Related = new List<ChannelDetailModel>();
                        if (item.Related != null && item.Related.Count > 0)
                        {
                            foreach (var channelItem in item.Related)
                            {
                                // Related entries that are null or have no RelatedObject are
                                // skipped; the CDN URL is built from the image URL with 0 and 98.
                                if (channelItem?.RelatedObject == null) continue;

                                channel.Related.Add(new ChannelDetailModel
                                {
                                    Id = channelItem.RelatedObject.Id,
                                    TitleText = channelItem.RelatedObject.Title,
                                    ImageUrl = channelItem.RelatedObject.ImageUrl,
                                    SearchResultType = channelItem.RelatedObject.ResultType,
                                    ImageUrlCDN = ImageCDNHelper.GetCDNUrl(channelItem.RelatedObject.ImageUrl, 0, 98)
                                });
                            }
                        }
                        channelDatas.Add(channel);
                    }
                    ChannelDatas.AddRange(channelDatas);
                }
                else
                {
                    _noMoreData = true;
                    FooterLabel = ChannelDatas.Count > 0 ? TranslationHelper.Translate("LoadAllData") : null;
                }
                // IsBusy is cleared only on success, after the list has been updated.
                IsBusy = false;
            }
            else
            {
                // Errors other than sign-out are silent, and the list and paging flags stay as
                // they were.
                if (result?.ErrorDto != null && result.ErrorDto.SignOut)
                    await CommonHelper.Login("请先登录");
            }
        }
    }
}

/*
 * Shows one speaker's profile and a paged list of that speaker's content items, filtered by a
 * content type the user can switch. Prepare stores the incoming speaker. Initialize then checks
 * connectivity and loads the profile and the first page of contents side by side. Reaching the
 * last item runs ItemAppearingCommand, which raises _pageNumber and appends the next page.
 * ChangeTypeCommand resets paging and reloads. _loadVersion is shared by these paths, so a
 * response that arrives after a type change is dropped rather than appended to the new type's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Speaker;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class SpeakerDetailViewModel : MvxViewModel<SpeakerModel>
    {
        /// <summary>
        /// Page index sent to the service; it starts at 0, ItemAppearingCommand raises it and
        /// ChangeTypeCommand sets it back to 0.
        /// </summary>
        private int _pageNumber;
        /// <summary>
        /// Set when a page comes back short or null. While set, ItemAppearingCommand does not
        /// request more.
        /// </summary>
        private bool _noMoreData;
        /// <summary>
        /// True while a scroll-triggered load runs: it blocks overlapping page loads and keeps
        /// GetSpeakerContents from raising IsBusy.
        /// </summary>
        private bool _isAppearingLoad;
        /// <summary>
        /// Raised by ChangeTypeCommand; loads capture it before awaiting and discard their result
        /// if it moved, e.g. a Panel request started at version 0 that returns after a switch to
        /// News (version 1) is ignored.
        /// </summary>
        private int _loadVersion;
        private readonly ISpeakerService _speakerService;
        private readonly IMvxNavigationService _navigationService;
        private SpeakerModel _speaker;

        public SpeakerModel Speaker
        {
            get => _speaker;
            set => SetProperty(ref _speaker, value);
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        private bool _isEmpty;
        public bool IsEmpty
        {
            get => _isEmpty;
            set => SetProperty(ref _isEmpty, value);
        }
        private string _footerLabel;
        public string FooterLabel
        {
            get => _footerLabel;
            set => SetProperty(ref _footerLabel, value);
        }

        /// <summary>
        /// Mapped to a service item type in GetSpeakerContents; any string other than "Unit",
        /// "Document" or "News" loads the Panel type.
        /// </summary>
        private string _currentType = "Panel";
        public string CurrentType
        {
            get => _currentType;
            set => SetProperty(ref _currentType, value);
        }

        private double _statusBarHeight;
        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        private MvxObservableCollection<SpeakerContentDto> _speakers;

        public MvxObservableCollection<SpeakerContentDto> Speakers
        {
            get => _speakers;
            set => SetProperty(ref _speakers, value);
        }

        public SpeakerDetailViewModel(ISpeakerService speakerService, IMvxNavigationService navigationService)
        {
            _speakerService = speakerService;
            _navigationService = navigationService;
            Speakers = new MvxObservableCollection<SpeakerContentDto>();
            // On other platforms the height keeps its default of 0.
            if (Device.RuntimePlatform == "iOS")
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        public override void Prepare(SpeakerModel speaker)
        {
            Speaker = speaker;
        }

        /// <summary>
        /// Without a connection, an alert is shown and nothing loads, so Speakers stays empty. Both
        /// loads read Speaker.Id, so Prepare must have supplied a non-null speaker first.
        /// </summary>
        public override async Task Initialize()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                await UserDialogsHelper.ShowAlertAsync("网络无法连接, 请稍后重试");
                return;
            }
            await Task.Delay(200);
            await Task.WhenAll(new Task[] { GetSpeakerDetail(), GetSpeakerContents() });
        }

        private async Task GetSpeakerDetail()
        {
            // On failure the speaker passed to Prepare stays in place. On success a new object is
            // assigned, so SetProperty raises a change, and a non-null avatar URL is rewritten by
            // the CDN helper with 75 and 0.
            var result = await _speakerService.GetSpeakerDetail(Speaker.Id);
            if (result.Success)
            {
                Speaker = new SpeakerModel
                {
                    Id = result.Result.Id,
                    SpeakerAvatarUrl = result.Result.SpeakerAvatarUrl == null ? null : ImageCDNHelper.GetCDNUrl(result.Result.SpeakerAvatarUrl, 75, 0),
                    SpeakerIntroduction = result.Result.SpeakerIntroduction,
                    SpeakerName = result.Result.SpeakerName,
                    Title = result.Result.Title,
                    Company = result.Result.Company,
                    Department = result.Result.Department
                };
            }
        }
        private async Task GetSpeakerContents()
        {
            // Scroll-triggered loads show progress through FooterLabel, so the full busy indicator
            // is only used for the first load and type changes.
            if (!_isAppearingLoad)
            {
                IsBusy = true;
            }
            var _itemType = AppConstants.ItemType.Panel;
            switch (CurrentType)
            {
                case "Unit":
                    _itemType = AppConstants.ItemType.NormalVideo;
                    break;
                case "Document":
                    _itemType = AppConstants.ItemType.Document;
                    break;
                case "News":
                    _itemType = AppConstants.ItemType.News;
                    break;
                default:
                    _itemType = AppConstants.ItemType.Panel;
                    break;
            }

            var version = _loadVersion;
            var result = await _speakerService.GetSpeakerContents(Speaker.Id, _itemType, _pageNumber);
            // ChangeTypeCommand ran during the await, so this result belongs to the old type; the
            // newer load owns IsBusy and the list.
            if (version != _loadVersion) return;
            IsBusy = false;
            if (result.Success)
            {
                if (result.Result != null)
                {
                    Speakers.AddRange(result.Result);
                    IsEmpty = Speakers.Count == 0;
                    // A page of fewer than 20 items is taken as the last: 20 items keeps paging
                    // open, 12 closes it. An empty list also closes paging.
                    if (result.Result.Count < 20 || Speakers.Count == 0)
                    {
                        _noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        _noMoreData = false;
                        FooterLabel = "上拉加载更多内容";
                    }
                }
                else
                {
                    // A null result ends paging, and the footer is hidden when there is nothing in
                    // the list.
                    _noMoreData = true;
                    IsEmpty = Speakers.Count == 0;
                    FooterLabel = Speakers.Count == 0 ? null : TranslationHelper.Translate("LoadAllData");
                }
            }
            else
            {
                // A sign-out error goes to login and skips the alert; the paging flags are left as
                // they were.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage, null, okText: TranslationHelper.Translate("OK"));
            }
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                _navigationService.Close(this);
            });
        }

        /// <summary>
        /// Null items do nothing. For any other item the video player is released before the
        /// switch, even when the content type matches no case. For Panel and NormalVideo on iOS,
        /// after navigating, the presenter is asked to remove pages of this view model type and of
        /// both video detail types.
        /// </summary>
        public IMvxCommand<SpeakerContentDto> ToContentDetailCommand
        {
            get => new MvxCommand<SpeakerContentDto>((item) =>
            {

                if (item == null)
                {
                }
                else
                {
                    AppConstants.DeviceService.ReleaseVideoPlayer(false);
                    switch (item.ContentType)
                    {
                        case AppConstants.ItemType.Panel:
                            _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel { Id = item.ContentId, LiveImage = item.CoverImageUrl, LiveTitle = item.Title });
                            AppConstants.DeviceService.ClearActivities();
                            if (Device.RuntimePlatform == "iOS")
                            {
                                _navigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxRemovePresentationHint(GetType()));
                                _navigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxRemovePresentationHint(typeof(LiveDetailViewModel)));
                                _navigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxRemovePresentationHint(typeof(VideoDetailViewModel)));
                            }
                            break;
                        case AppConstants.ItemType.NormalVideo:
                            _navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = item.ContentId, VideoImage = item.CoverImageUrl, LivingTile = item.Title });
                            AppConstants.DeviceService.ClearActivities();
                            if (Device.RuntimePlatform == "iOS")
                            {
                                _navigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxRemovePresentationHint(GetType()));
                                _navigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxRemovePresentationHint(typeof(LiveDetailViewModel)));
                                _navigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxRemovePresentationHint(typeof(VideoDetailViewModel)));
                            }
                            break;
                        case AppConstants.ItemType.News:
                            _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel { Id = item.ContentId, ImageUrl = item.CoverImageUrl, TitleText = item.Title });
                            AppConstants.DeviceService.ClearActivities();
                            break;
                        case AppConstants.ItemType.Document:
                            _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel { FileId = item.ContentId, Title = item.Title });
                            AppConstants.DeviceService.ClearActivities();
                            break;
                    }
                }
            });
        }

        public IMvxCommand<SpeakerContentDto> ItemAppearingCommand
        {
            get => new MvxCommand<SpeakerContentDto>(async (paramter) =>
            {
                if (_noMoreData || _isAppearingLoad) return;
                // Paging only continues when the appearing item is the current last one, so
                // earlier items scrolling into view do not trigger a request.
                var modelLast = Speakers[Speakers.Count - 1];
                if (modelLast == paramter)
                {
                    _isAppearingLoad = true;
                    FooterLabel = "加载中...";
                    // The page index goes up before the request; a failed request undoes
                    // it.
                    var version = _loadVersion;
                    var countBefore = Speakers.Count;
                    _pageNumber++;
                    await GetSpeakerContents();
                    // After a type change, ChangeTypeCommand has already reset _isAppearingLoad
                    // and the page state, so this stale path must not touch them.
                    if (version != _loadVersion) return;
                    // Example: with 40 items loaded, _pageNumber goes from 2 to 3; if the request
                    // adds nothing and _noMoreData is still false, it drops back to 2 so the same
                    // page is asked for next time.
                    if (Speakers.Count == countBefore && !_noMoreData) _pageNumber--;
                    _isAppearingLoad = false;
                }
            });
        }

        public IMvxCommand<string> ChangeTypeCommand
        {
            get => new MvxCommand<string>(async (string type) =>
                {
                    CurrentType = type;
                    // The version is raised before the list is cleared, so any load still awaiting
                    // sees a stale version and does not append to the new type's list. Choosing
                    // the same type again also reloads from page 0.
                    _loadVersion++;
                    Speakers.Clear();
                    IsEmpty = false;
                    _pageNumber = 0;
                    _noMoreData = false;
                    _isAppearingLoad = false;
                    FooterLabel = null;
                    await GetSpeakerContents();
                });
        }
    }
}

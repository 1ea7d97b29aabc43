/*
 * A view model for the information pane beside a video player. It loads a single video's details,
 * or the units of a playlist, into bindable properties, and it drives the like, favourite, share,
 * purchase and paging actions. A shared VideoListModel is updated in place by GetVideoDetails and
 * handed to the view through the callback actions. GetSectionDetail picks a unit and then calls
 * GetVideoDetails for it. A MessagingCenter subscription listens to player progress and opens a
 * signup form when a timed lead event is reached.
 */
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using MvvmCross.Navigation;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.News;
using MvxStandardTemplate.Services.Speaker;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Services.Me;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// Works in two modes chosen by VideoListModel.PlaylistId. When it is above zero, SerieUnits
    /// holds pages of playlist units and pricing may come from the playlist SKU. Otherwise
    /// SerieUnits holds suggested videos, and pricing comes from the video's own SKU.
    /// </summary>
    [MvxViewWithXamarinForms]
   public class VideoInfoViewModel : BaseViewModel
    {

        public DateTime UploadTime
        {
            get => _uploadTime;
            set => SetProperty(ref _uploadTime, value);
        }


        public DateTime? ReleaseDateTime
        {
            get
            {
                return _releaseDateTime;
            }
            set
            {
                SetProperty(ref _releaseDateTime, value);
            }
        }

        public bool Favorited
        {
            get => _favorited;
            set => SetProperty(ref _favorited, value);
        }

        public bool Raised
        {
            get => _raised;
            set => SetProperty(ref _raised, value);
        }

        public int LikedNum
        {
            get => _likedNum;
            set => SetProperty(ref _likedNum, value);
        }

        public int WatchTimes
        {
            get => _watchTimes;
            set => SetProperty(ref _watchTimes, value);
        }

        public string LivingTile
        {
            get => _livingTile;
            set => SetProperty(ref _livingTile, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        /// <summary>
        /// The setter only clears Selected on the item being replaced. Callers set Selected on the
        /// new item themselves. It assigns directly instead of using SetProperty, so no change
        /// notification is raised.
        /// </summary>
        private VideoListModel _selectedListItem;
        public VideoListModel SelectedListItem
        {
            get => _selectedListItem; set
            {
                if (_selectedListItem != null)
                    _selectedListItem.Selected = false;

                _selectedListItem = value;
            }
        }

        public bool AllowShare
        {
            get => _allowShare;
            set => SetProperty(ref _allowShare, value);
        }

        /// <summary>
        /// Starts at 1 and is set to -1 on Android in the constructor. The series and related
        /// loaders later set it to 0 when there are no units and to 3 when there are some.
        /// </summary>
        private int _maxLines = 1;
        public int MaxLines
        {
            get => _maxLines;
            set
            {
                SetProperty(ref _maxLines, value);
            }
        }

        public bool AllowPay
        {
            get => _allowPay;
            set => SetProperty(ref _allowPay, value);
        }

        public double Price
        {
            get => _price;
            set => SetProperty(ref _price, value);
        }

        /// <summary>
        /// Filled from the detail result's ShareURL and used as the link in the share sheet.
        /// </summary>
        private string ShareUrl { get; set; }
        /// <summary>
        /// Poster template URL loaded by GetVideoTemplateImage. It is needed before
        /// ShareImageCommand will build a poster.
        /// </summary>
        private string VideoTemplate { get; set; }
        /// <summary>
        /// True only when the video is behind the pay marker and the result has a preview URL, so
        /// VideoUrl holds the preview.
        /// </summary>
        public bool IsTrySeeLink { get; set; }
        #region 讲师
        /// <summary>
        /// Copied from IsSpeakerViewing on each successful detail load.
        /// </summary>
        public bool IsSpeaker { get; private set; }
        /// <summary>
        /// SerieUnits.Count == 0 is used across the class to signal that nothing has been shown
        /// yet, for example as the argument to CheckNetwork and ShowErrorView.
        /// </summary>
        public MvxObservableCollection<VideoListModel> SerieUnits
        {
            get => _serieUnits;
            set => SetProperty(ref _serieUnits, value);
        }
        public MvxObservableCollection<SpeakerModel> Speakers
        {
            get => _speakers;
            set => SetProperty(ref _speakers, value);
        }
        public bool IsShowSpeakers
        {
            get => _isShowSpeakers;
            set => SetProperty(ref _isShowSpeakers, value);
        }
        #endregion


        /// <summary>
        /// Shared model for the current video. GetVideoDetails mutates it in place, and the same
        /// instance is passed to the player callbacks and the order page.
        /// </summary>
        public VideoListModel VideoListModel { get; set; }
        /// <summary>
        /// Callbacks assigned by the view. ComplatedPayAction receives the playback URL reloaded
        /// after a purchase. DataLoadingCompletedAction is raised on the main thread when a
        /// non-detail load finishes. ChangePlayerItemAction receives the item the player should
        /// switch to.
        /// </summary>
        public Action<string> ComplatedPayAction { get; set; }
        public Action DataLoadingCompletedAction { get; set; }
        public Action<VideoListModel> ChangePlayerItemAction { get; set; }

        /// <summary>
        /// Passed to CommonHelper.Forbidden when the detail request reports a forbidden error.
        /// </summary>
        public VideoDetailViewModel ParentViewModel { get; set; }

        /// <summary>
        /// Re-entry guard for the progress handler. Without it, progress updates arriving while the
        /// login or signup page is awaited would start a second scan of Events.
        /// </summary>
        private bool handlingProgresss = false;

        public VideoInfoViewModel()
        {
            // Ignored while a load is running. Otherwise it clears the empty state and repeats the
            // initial load: the playlist path when PlaylistId is positive, the single-video path
            // otherwise.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy)
                {
                    return;
                }

                IsEmpty = false;
                if (VideoListModel.PlaylistId > 0)
                {
                    GetSectionDetail();
                }
                else
                {
                    GetVideoDetails(VideoListModel.Id);
                }
            });

            videoService = Mvx.IoCProvider.Resolve<IVideoService>();
            accountService = Mvx.IoCProvider.Resolve<IAccountService>();
            _speakerService = Mvx.IoCProvider.Resolve<ISpeakerService>();
            navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            SerieUnits = new MvxObservableCollection<VideoListModel>();
            Speakers = new MvxObservableCollection<SpeakerModel>();
            // Android gets -1 here; other platforms keep the initial 1.
            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
            {
                MaxLines = -1;
            }
            Tags = new MvxObservableCollection<string>();
            // Unsubscribing under the same subscriber object first removes any handler left by an
            // earlier instance. Only the newest view model then reacts to progress updates.
            MessagingCenter.Unsubscribe<App, double>(App.AppInstance, "PlayerUpdatedProgress");
            // For each progress value, events are scanned in list order. Already submitted ones
            // are skipped, and so are events whose HappenTime is still ahead of the progress. For
            // example, an event at 30 is skipped at 12 and handled at 31.
            MessagingCenter.Subscribe<App, double>(App.AppInstance, "PlayerUpdatedProgress", async (app, progess) =>
            {
                try
                {
                    if (handlingProgresss) return;
                    if (Events == null || Events.Count == 0) return;
                    handlingProgresss = true;
                    foreach (var evt in Events)
                    {
                        if (evt.Submitted) continue;

                        // A table recorded in settings as already submitted ends the whole scan
                        // for this update, not just this event.
                        if (AppConstants.AppSettings.HadSubmited(evt.SignupTableId.Value))
                        {
                            return;
                        }

                        if (evt.HappenTime > progess) continue;

                        // Only events with this discriminator pause the player and ask for the
                        // signup form; other kinds are passed over.
                        if (evt.Discriminator == "LeadEvent")
                        {
                            AppConstants.DeviceService.PauseVideoPlayer();
                            if (!AppConstants.AppSettings.HasLogined)
                            {
                                // BackAfterLoggedIn is set before the login prompt. The event
                                // stays unsubmitted, so a later progress update after login
                                // reaches it again.
                                AppConstants.BackAfterLoggedIn = true;
                                await CommonHelper.Login("请先登录");
                                return;
                            }
                            var result = await navigationService.Navigate<LiveSignupViewModel, SignupTableOutputDto, bool>(new SignupTableOutputDto());
                            // When the signup page returns false, the event stays unsubmitted and
                            // the player is not resumed here.
                            if (!result) return;
                            evt.Submitted = true;
                            // The table id is stored in settings so HadSubmited matches it on
                            // later updates and later views.
                            AppConstants.AppSettings.SubmitSignupTalbe(evt.SignupTableId.Value);
                            AppConstants.DeviceService.ResumeVideoPlayer();
                        }
                    }
                }
                finally
                {
                    // Runs on every exit, including the early returns, so the guard never stays
                    // set.
                    handlingProgresss = false;
                }
            });
        }
        /// <summary>
        /// Each read of the property builds a new command. The download page gets the shared model.
        /// </summary>
        public MvxCommand DownloadCommand => new MvxCommand(() =>
        {
            navigationService.Navigate<DownloadDetailViewModel, VideoListModel>(VideoListModel);
        });
        /// <summary>
        /// Copies the model's fields into the bindable properties and keeps the reference as
        /// VideoListModel. ToDetailCommand calls it after reloading details.
        /// </summary>
        public void LoadData(VideoListModel parameter)
        {
            Raised = parameter.Liked;
            LikedNum = parameter.Likes;
            Favorited = parameter.Favorited;
            UploadTime = parameter.UploadTime;
            ReleaseDateTime = parameter.ReleaseDateTime;
            WatchTimes = parameter.WatchTimes;
            LivingTile = parameter.LivingTile;
            Description = parameter.Description;
            VideoListModel = parameter;

            // Before any units are loaded, playlist mode blocks ItemAppearingCommand paging.
            // GetSectionDetail clears the flag when it starts.
            if (SerieUnits.Count == 0) noMoreData = parameter.PlaylistId > 0;
        }

        public MvxObservableCollection<string> Tags { get; set; }
        public List<LineEvent> Events { get; set; }
        /// <summary>
        /// With toDetail true, the caller handles the outcome and DataLoadingCompletedAction is not
        /// raised. isBusy sets IsBusy for the duration, and the finally block clears it.
        /// </summary>
        public async Task GetVideoDetails(int id, bool toDetail = false, bool isBusy = false)
        {
            try
            {
                if (!CheckNetwork(SerieUnits.Count == 0))
                {
                    // Offline on Android with a URL already known from earlier, completion is
                    // still signalled so the player can start with that URL.
                    if (!toDetail && !string.IsNullOrWhiteSpace(VideoListModel?.VideoUrl) && Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                    {
                        InvokeOnMainThread(() =>
                        {
                            DataLoadingCompletedAction?.Invoke();
                        });
                    }
                    return;
                }
                IsBusy = isBusy;
                // Started without being awaited, so speakers load alongside the detail request.
                GetSpeakers(id);
                var result = await videoService.GetVideoAsync(id);
                if (result != null && result.Success)
                {
                    if (result.Result == null)
                    {
                        return;
                    }
                    // Timed events for the progress handler come from the result's Line; a missing
                    // Line leaves Events null, which the handler treats as none.
                    Events = result.Result.Line?.Events;

                    if (VideoListModel == null)
                        VideoListModel = new VideoListModel();

                    VideoListModel.EnableQA = result.Result.EnableQASystem;
                    VideoListModel.Id = result.Result.Id;
                    _enableEmbed = result.Result.EnableEmbed;
                    VideoListModel.AuditEnabled = result.Result.AuditEnabled;
                    VideoListModel.ShareURL = result.Result.ShareURL;
                    // Durations of an hour or more show hours and minutes, shorter ones minutes
                    // and seconds. For example, 1:05:30 becomes "01:05" and 0:04:07 becomes
                    // "04:07".
                    VideoListModel.VideoLength = result.Result.Length.Hours > 0 ? $"{result.Result.Length:hh\\:mm}" : $"{result.Result.Length:mm\\:ss}";
                    VideoListModel.Subtitles = result.Result.Subtitles;
                    VideoListModel.VmapAddress = result.Result.VmapAddress;
                    VideoListModel.LivingTile = result.Result.Name;
                    VideoListModel.VideoImage = ImageCDNHelper.GetCDNUrl(result.Result.PosterURL);
                    VideoListModel.UploadTime = result.Result.Time;
                    VideoListModel.ReleaseDateTime = result.Result.ReleaseDateTime;
                    VideoListModel.Description = result.Result.Description;
                    VideoListModel.Likes = result.Result.LikeCounts;
                    VideoListModel.WatchTimes = result.Result.WatchTimes;
                    // A null Liked or Favorited in the result becomes false.
                    VideoListModel.Liked = result.Result.Liked ?? default;
                    VideoListModel.Favorited = result.Result.Favorited ?? default;
                    // The first buy option's SKU is used, or null when there are no options.
                    VideoListModel.Sku = result.Result.PayStatus.BuyOptions.FirstOrDefault()?.SKU;
                    VideoListModel.IsAudioOnly = result.Result.IsAudioOnly;
                    IsSpeaker = result.Result.IsSpeakerViewing;

                    // Tags are touched only when the template enables them. A null or empty tag
                    // list clears the collection instead of leaving the previous video's tags.
                    if (AppConstants.AppTemplate.ShowTagsInLiveOrVideo)
                    {
                        VideoListModel.Tags = result.Result.Related?.Select(x => x.Tag.Content).ToList();
                        if (VideoListModel.Tags != null && VideoListModel.Tags.Count > 0)
                        {
                            Tags.ReplaceWith(VideoListModel.Tags);
                        }
                        else
                        {
                            Tags.Clear();
                        }
                    }

                    // The playback URL equal to this marker means payment is required. The preview
                    // URL is then used if present; otherwise the marker itself is kept as
                    // VideoUrl.
                    if (result.Result.Playback?.AmshlsV3URL == "<-Pay required->")
                    {
                        IsTrySeeLink = !string.IsNullOrWhiteSpace(result.Result.PreviewPlayUrl);
                        VideoListModel.VideoUrl = IsTrySeeLink ? result.Result.PreviewPlayUrl : "<-Pay required->";
                    }
                    else
                    {
                        IsTrySeeLink = false;
                        VideoListModel.VideoUrl = result.Result.Playback?.AmshlsV3URL;
                    }

                    // The bindable properties are refreshed only after the model has been updated,
                    // so both show the same values.
                    ShareUrl = result.Result.ShareURL;
                    Raised = VideoListModel.Liked;
                    LikedNum = VideoListModel.Likes;
                    Favorited = VideoListModel.Favorited;
                    UploadTime = VideoListModel.UploadTime;
                    ReleaseDateTime = VideoListModel.ReleaseDateTime;
                    WatchTimes = VideoListModel.WatchTimes;
                    LivingTile = VideoListModel.LivingTile;
                    Description = VideoListModel.Description;
                    // AllowShare is only ever set to true here; a video without a share URL keeps
                    // the earlier value.
                    if (!string.IsNullOrWhiteSpace(result.Result.ShareURL))
                    {
                        AllowShare = true;
                    }

                    // The video's own SKU sets pricing only outside a playlist, or inside one
                    // whose page 0 had no SKU. Otherwise the playlist pricing from
                    // GetSectionDetail stays.
                    if (VideoListModel.PlaylistId <= 0 || (VideoListModel.PlaylistId > 0 && playlistSku == null))
                    {
                        if (VideoListModel.Sku == null)
                        {
                            AllowPay = false;
                        }
                        else
                        {
                            // Logged-out users always see the pay option. Logged-in users see it
                            // unless the SKU's order is marked paid.
                            if (AppConstants.AppSettings.HasLogined)
                                AllowPay = VideoListModel.Sku.Paystatus == null || !VideoListModel.Sku.Paystatus.OrderPaid;
                            else
                                AllowPay = true;
                            // Prices are in hundredths, so a Price of 1990 shows as 19.9.
                            if (AllowPay)
                                Price = VideoListModel.Sku.Price / 100d;
                        }
                    }
                    ReadHistoryHelper.TrackPageLoad((int)id, AppConstants.ItemType.NormalVideo, VideoListModel?.LivingTile);
                }
                // Runs whether or not the request succeeded, so the view is always told the load
                // ended unless toDetail is set.
                if (!toDetail)
                {
                    InvokeOnMainThread(() =>
                    {
                        DataLoadingCompletedAction?.Invoke();
                    });
                }

                // SignOut leads to the login prompt. Forbidden shows the membership description
                // and link when one is provided, and the plain error message otherwise.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
                else if (result.ErrorDto.Forbidden)
                {
                    if (result.ErrorDto.MembershipOutputModel != null)
                    {
                        await CommonHelper.Forbidden(ParentViewModel, result.ErrorDto.MembershipOutputModel.Description, result.ErrorDto.MembershipOutputModel.Link);
                    }
                    else
                    {
                        await CommonHelper.Forbidden(ParentViewModel, result.ErrorDto.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported to App Center Crashes and not rethrown; IsBusy is still
                // cleared below.
                Crashes.TrackError(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Skipped silently when offline. On a non-empty result, the speaker list is replaced, each
        /// entry gets a 75-size CDN avatar and the detail command, and IsShowSpeakers turns on. An
        /// empty result leaves both as they were, and any exception is swallowed.
        /// </summary>
        private async Task GetSpeakers(int id)
        {
            if (!ConnectivityHelper.IsConnected) return;

            try
            {
                var result = await _speakerService.GetSpeakers(id, AppConstants.ItemType.NormalVideo);
                if (result.Success && result.Result.Count > 0)
                {
                    var speakers = new List<SpeakerModel>();
                    foreach (var item in result.Result)
                    {
                        speakers.Add(new SpeakerModel
                        {
                            Id = item.Id,
                            Title = item.Title,
                            Company = item.Company,
                            SpeakerName = item.SpeakerName,
                            SpeakerAvatarUrl = ImageCDNHelper.GetCDNUrl(item.SpeakerAvatarUrl, 75),
                            SpeakerIntroduction = item.SpeakerIntroduction,
                            ToSpeakerDetailCommand = ToSpeakerDetailCommand
                        });
                    }
                    Speakers.ReplaceWith(speakers);
                    IsShowSpeakers = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Zero-based page of playlist units. ItemAppearingCommand advances it and steps it back
        /// when a page adds nothing.
        /// </summary>
        private int pageIndex = 0;
       /// <summary>
       /// Loads one page of units for VideoListModel.PlaylistId and appends it to SerieUnits. On
       /// page 0 it also captures the playlist SKU and picks the unit whose details are loaded.
       /// </summary>
       public async Task GetSectionDetail(bool isbusy = true)
        {
            try
            {
                if (!CheckNetwork(SerieUnits.Count == 0)) return;
                IsBusy = isbusy;
                noMoreData = false;
                var result = await videoService.GetPlaylistAsync(VideoListModel.PlaylistId, pageIndex);
                if (result.Success)
                {
                    playListCover = result.Result.Playlist.CoverImageURL;
                    // Only the first page sets playlist pricing. Later pages keep what page 0 set.
                    if (pageIndex == 0)
                    {
                        playlistSku = result.Result.Playlist.Skus?.FirstOrDefault();
                        if (playlistSku != null)
                        {
                            Price = playlistSku.Price / 100d;
                            AllowPay = playlistSku.Paystatus == null || !playlistSku.Paystatus.OrderPaid;
                        }
                    }
                    // An empty page stops paging.
                    if (result.Result == null || result.Result.Units == null || result.Result.Units.Length == 0)
                    {
                        noMoreData = true;
                        return;
                    }
                    // A page shorter than 20 is treated as the last; 13 units stop paging. A full
                    // page of 20 allows one more request, which may come back empty and then stop
                    // paging.
                    if (result.Result.Units.Length < 20) noMoreData = true;
                    var stepModels = new List<VideoListModel>();
                    foreach (var item in result.Result.Units)
                    {
                        var model = new VideoListModel
                        {
                            Id = item.Id,
                            LivingTile = item.Name,
                            VideoImage = item.PosterURL,
                            VideoImageCDN = ImageCDNHelper.GetCDNUrl(item.PosterURL, 97),
                            VideoUrl = item.PreviewPlayUrl,
                            VideoLength = item.Length.HasValue ? (item.Length.Value.Hours > 0 ? $"{item.Length.Value:hh\\:mm}" : $"{item.Length.Value:mm\\:ss}") : null
                        };
                        stepModels.Add(model);
                    }

                    // On the first page with no selection, the unit matching the current video Id
                    // is selected. When the Id is not positive, the first unit is chosen; it
                    // exists because empty pages returned above.
                    if (SelectedListItem == null && pageIndex == 0)
                    {
                        if (VideoListModel.Id > 0)
                        {
                            SelectedListItem = stepModels.Where(x => x.Id == VideoListModel.Id).FirstOrDefault();
                            if (SelectedListItem != null) SelectedListItem.Selected = true;
                        }
                        else
                        {
                            stepModels[0].Selected = true;
                            SelectedListItem = stepModels[0];
                        }

                        // When no unit matches the Id, details load for VideoListModel.Id itself.
                        // The call is awaited before the units are added.
                        await GetVideoDetails(SelectedListItem?.Id ?? VideoListModel.Id, isBusy: true);

                        if (stepModels == null || stepModels.Count == 0)
                            MaxLines = 0;
                        else
                            MaxLines = 3;
                    }

                    // Pages are appended, not replaced, so scrolling grows the list.
                    SerieUnits.AddRange(stepModels);
                    return;
                }
                // Reached only when the request failed; a sign-out error shows the login prompt.
                if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
            }
            finally
            {
                IsBusy = false;
            }

        }

        /// <summary>
        /// Replaces SerieUnits with suggested videos for the current Id. An empty result sets
        /// MaxLines to 0. A failure shows the login prompt on sign-out, or the error view when
        /// nothing is listed yet.
        /// </summary>
        public async Task GetRelatedVideos()
        {
            if (!CheckNetwork(SerieUnits.Count == 0)) return;
            IsBusy = true;
            ApiResult<System.Collections.Generic.List<Unit>> result = await videoService.GetSuggestedVideoAsync(VideoListModel.Id);
            IsBusy = false;
            if (result.Success)
            {
                IsShow = false;

                if (result.Result == null || result.Result.Count == 0)
                {
                    MaxLines = 0;
                    return;
                }
                if (result.Result != null && result.Result.Count > 0)
                {
                    var stepModels = new List<VideoListModel>();
                    foreach (var item in result.Result)
                    {
                        var model = new VideoListModel
                        {
                            Id = item.Id,
                            VideoImage = item.PosterURL,
                            LivingTile = item.Name,
                            Description = item.Description,
                            UploadTime = item.Time,
                            WatchTimes = item.WatchTimes,
                            VideoImageCDN = ImageCDNHelper.GetCDNUrl(item.PosterURL, 97),
                            VideoLength = item.Length.HasValue ? (item.Length.Value.Hours > 0 ? $"{item.Length.Value:hh\\:mm}" : $"{item.Length.Value:mm\\:ss}") : null
                        };
                        stepModels.Add(model);
                    }
                    SerieUnits.Clear();
                    SerieUnits.AddRange(stepModels);

                    if (SerieUnits == null || SerieUnits.Count == 0)
                        MaxLines = 0;
                    else
                        MaxLines = 3;
                }
            }
            else
            {
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                ShowErrorView(SerieUnits.Count == 0);
            }
        }

        /// <summary>
        /// The template result is cached under "VideoTemplate" for one day. The cache is only
        /// written when Items is non-empty, so the cached path can read Items[0]. The template is
        /// applied only for white-label apps.
        /// </summary>
        public async Task GetVideoTemplateImage()
        {
            ApiResult<ImageDto> result;
            if (Barrel.Current.Exists("VideoTemplate") && !Barrel.Current.IsExpired("VideoTemplate"))
            {
                result = Barrel.Current.Get<ApiResult<ImageDto>>("VideoTemplate");
                if (!string.IsNullOrWhiteSpace( result.Result.Items[0].BlobURL) && AppConstants.AppTemplate.IsWhiteLabelApp)
                {
                    VideoTemplate = result.Result.Items[0].BlobURL;
                    AllowShare = true;
                }
                return;
            }
            result = await accountService.GetImagesAsync(AppConstants.AppTemplate.VideoKey, 0);
            if (result != null && result.Success)
            {
                if (result.Result != null && result.Result.Items != null && result.Result.Items.Length > 0)
                {
                    Barrel.Current.Add("VideoTemplate", result, TimeSpan.FromDays(1));
                    if (!string.IsNullOrWhiteSpace(result.Result.Items[0].BlobURL) && AppConstants.AppTemplate.IsWhiteLabelApp)
                    {
                        VideoTemplate = result.Result.Items[0].BlobURL;
                        AllowShare = true;
                    }
                }
            }
        }

        /// <summary>
        /// For white-label apps that have a template and a video image, a poster is generated
        /// first, with an in-app link built from InAppLink, the Unit start type and the video Id.
        /// The share sheet opens in every case; a failed poster only adds a toast.
        /// </summary>
        public IMvxCommand ShareImageCommand => new MvxCommand( async () =>
        {
            if (AppConstants.AppTemplate.IsWhiteLabelApp && !string.IsNullOrEmpty(VideoTemplate) && VideoListModel != null && !string.IsNullOrEmpty(VideoListModel.VideoImage))
            {
                UserDialogsHelper.ShowLoading("生成中");
                var result = await AppConstants.DeviceService.CreatePoster(VideoTemplate, VideoListModel.VideoImage, VideoListModel.LivingTile, AppConstants.AppTemplate.InAppLink + StartType.Unit.ToString() + "/" + VideoListModel.Id.ToString());
                if (result)
                {
                    UserDialogsHelper.HideLoading();
                }
                else
                {
                    UserDialogsHelper.HideLoading();
                    UserDialogsHelper.ShowToast("海报生成失败，请稍后重试!");
                }
            }
            // Mini-program sharing follows EnableEmbed from the last detail load.
            AppConstants.DeviceService.Share(new ShareModel
            {
                ShareType = ShareType.Video,
                VideoId = VideoListModel.Id,
                ShareText = Description,
                ShareTitle = LivingTile,
                ShareLink = ShareUrl,
                ImageUrl = VideoListModel.VideoImage,
                AllowShareMiniProgram = _enableEmbed
            });
        });

        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            navigationService.Close(this);
        });

        /// <summary>
        /// Requires login and a connection. The change is applied locally before the request, so
        /// the UI updates at once: from Raised false and LikedNum 10 it becomes true and 11. The
        /// same PostLiked call is sent for both directions, and its result is not awaited.
        /// </summary>
        public IMvxCommand RaiseCommand => new MvxCommand(async () =>
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                await CommonHelper.Login("请先登录");
                return;
            }
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowToast("没有网络链接", Acr.UserDialogs.ToastPosition.Bottom);
                return;
            }
            Raised = !Raised;
            if (Raised)
            {
                LikedNum += 1;
            }
            else
            {
                LikedNum -= 1;
            }
            videoService.PostLiked(VideoListModel.Id);
        });

        /// <summary>
        /// Same pattern as liking: local toggle first, then FavoriteVideo is sent for both
        /// directions without waiting for the result.
        /// </summary>
        public IMvxCommand FavoriteCommand => new MvxCommand(async () =>
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                await CommonHelper.Login("请先登录");
                return;
            }
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowToast("没有网络链接", Acr.UserDialogs.ToastPosition.Bottom);
                return;
            }
            Favorited = !Favorited;
            accountService.FavoriteVideo(VideoListModel.Id);
        });
        /// <summary>
        /// Switches the player to the selected unit. URLs are cleared so the old stream is not
        /// reused. The player is notified once with the bare item and again after the reload with
        /// the refreshed model. Outside a playlist, suggested videos reload in parallel with the
        /// details.
        /// </summary>
        public IMvxCommand ToDetailCommand => new MvxCommand(async () =>
            {
                if (SelectedListItem == null || IsBusy) return;
                SelectedListItem.VideoUrl = null;
                SelectedListItem.Selected = true;
                VideoListModel.VideoUrl = null;
                VideoListModel.Id = SelectedListItem.Id;
                AppConstants.DeviceService.DeleteCacheImage();
                ChangePlayerItemAction?.Invoke(SelectedListItem);
                if (VideoListModel.PlaylistId > 0)
                    await GetVideoDetails(SelectedListItem.Id, true);
                else
                    await Task.WhenAll(GetVideoDetails(SelectedListItem.Id, true), GetRelatedVideos());
                LoadData(VideoListModel);
                ChangePlayerItemAction?.Invoke(VideoListModel);  //切换选集刷新函数
            });

        /// <summary>
        /// A playlist SKU and cover replace the model's SKU and image, so the order page bills the
        /// whole playlist. After a successful order, pay is hidden, details reload without the
        /// completion callback, and the new playback URL goes to ComplatedPayAction.
        /// </summary>
        public IMvxCommand ToConfimOrderCommand => new MvxCommand(async () =>
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                CommonHelper.Login("请先登录");
                return;
            }
            if (playlistSku != null)
            {
                VideoListModel.Sku = playlistSku;
                VideoListModel.VideoImage = playListCover;
            }
            var result = await navigationService.Navigate<ConfimOrderViewModel, VideoListModel, bool>(VideoListModel);
            if (result)
            {
                AllowPay = false;
                UserDialogsHelper.ShowLoading();

                await GetVideoDetails(VideoListModel.Id, true);
                UserDialogsHelper.HideLoading();
                ComplatedPayAction?.Invoke(VideoListModel.VideoUrl);
            }
        });

        /// <summary>
        /// Set when the last page has been reached, or in playlist mode before the first page
        /// loads; it blocks ItemAppearingCommand.
        /// </summary>
        bool noMoreData = false;
        /// <summary>
        /// Re-entry guard so several appearing items cannot request the same page at once.
        /// </summary>
        bool itemAppearing = false;
        /// <summary>
        /// Only the appearance of the last listed unit requests the next page. If the load adds
        /// nothing and paging has not ended, the page index is stepped back so the next appearance
        /// retries. For example, with 40 units, page 2 failing rolls the index back to 1.
        /// </summary>
        public IMvxCommand<VideoListModel> ItemAppearingCommand => new MvxCommand<VideoListModel>(async (VideoListModel model) =>
        {
            if (noMoreData || itemAppearing) return;
            var modelLast = SerieUnits.LastOrDefault();
            if (modelLast != null && modelLast.Id == model.Id)
            {
                pageIndex += 1;
                itemAppearing = true;
                var countBefore = SerieUnits.Count;
                await GetSectionDetail(false);
                if (SerieUnits.Count == countBefore && !noMoreData) pageIndex -= 1;
                itemAppearing = false;
            }
        });

        private readonly IVideoService videoService;
        private readonly IAccountService accountService;
        private readonly ISpeakerService _speakerService;
        private readonly IMvxNavigationService navigationService;
        /// <summary>
        /// EnableEmbed from the last detail result, passed on as AllowShareMiniProgram when
        /// sharing.
        /// </summary>
        private bool _enableEmbed;
        private DateTime _uploadTime;
        private DateTime? _releaseDateTime;
        private bool _favorited;
        private bool _raised;
        private int _likedNum;
        private int _watchTimes;
        private string _livingTile;
        private string _description;
        private bool _allowShare;
        private bool _allowPay;
        private double _price;
        private MvxObservableCollection<VideoListModel> _serieUnits;
        private MvxObservableCollection<SpeakerModel> _speakers;
        private bool _isShowSpeakers;
        /// <summary>
        /// Cover of the playlist from the latest page. ToConfimOrderCommand uses it as the order
        /// image when a playlist SKU exists.
        /// </summary>
        private string playListCover;
        /// <summary>
        /// SKU from page 0 of the playlist. When set, it overrides per-video pricing in
        /// GetVideoDetails and is what gets ordered.
        /// </summary>
        private VideoSku playlistSku;

        /// <summary>
        /// A typed command exposed as IMvxCommand. A new instance is built on each read, so every
        /// SpeakerModel gets its own copy. A null speaker is ignored.
        /// </summary>
        public IMvxCommand ToSpeakerDetailCommand => new MvxCommand<SpeakerModel>((SpeakerModel speaker) =>
        {
            if (speaker == null)
                return;

            navigationService.Navigate<SpeakerDetailViewModel, SpeakerModel>(speaker);
        });
    }
}

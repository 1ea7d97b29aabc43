/*
 * Drives the detail pane of one live session. It loads the session from ILiveService, copies the
 * server fields onto the shared LiveListModel and onto its own bindable properties, and then
 * decides what the player should do. LoadData is the entry point: it starts the template-image,
 * viewer-count and speaker loads together and awaits GetLiveDetails, which ends in SetData.
 * SetData either hands one stream URL to the view through PlayVideo or, when the session carries a
 * JSON workflow, works out which scheduled item is on air now and sets PlayEnded to step through
 * the rest. Booking state gates playback through IsLead, and SubscibeCommand, the "AutoSubscribe"
 * message and the sign-up table page all feed back into that same state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Conference;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Services.News;
using MvxStandardTemplate.Services.Speaker;
using MvxStandardTemplate.Share;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// Works with a Xamarin.Forms view. LiveListModel must be assigned before LoadData runs,
    /// because nearly every step reads its Id. PlayVideo and ChangePlayerItemAction are called here
    /// only when something has set them. PlayEnded is assigned here for the player side to call
    /// when a URL finishes.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class LiveInfoViewModel : BaseViewModel
    {
        public bool _isLead;
        /// <summary>
        /// True while the user still has to book: PanelLeadStatus 1 or 4, a sign-up form exists
        /// (FormId &gt; 0) and the server still reports ShowSignUp. While it is true, SetData hides
        /// portrait mode and passes the flag on to PlayVideo. ChangeEpisodeCommand and
        /// OpenFileCommand also refuse with a toast.
        /// </summary>
        public bool IsLead
        {
            get => _isLead;
            set => SetProperty(ref _isLead, value);
        }

        private bool _showSubscription;

        public bool ShowSubscription
        {
            get => _showSubscription;
            set => SetProperty(ref _showSubscription, value);
        }

        private bool? _subscribed;

        /// <summary>
        /// Stays null unless GetLiveDetails reaches the PanelLeadStatus 1 or 4 branch, where it is
        /// set to the inverse of ShowSignUp. A panel booking through SubscibeCommand also sets it
        /// to true.
        /// </summary>
        public bool? Subscribed
        {
            get => _subscribed;
            // Only a true value changes SubscriptionText. Setting false or null leaves the current
            // text alone, so the texts chosen in the GetLiveDetails status branches are not
            // overwritten back to the default.
            set
            {
                SetProperty(ref _subscribed, value);
                if (value == true)
                    SubscriptionText = "已预约";
            }
        }

        /// <summary>
        /// Default button text, kept until Subscribed becomes true or a status branch in
        /// GetLiveDetails picks another text.
        /// </summary>
        public string _subscriptionText = "预约";
        public string SubscriptionText
        {
            get => _subscriptionText;
            set => SetProperty(ref _subscriptionText, value);
        }

        private string _subscriptionIcon = "\uF274";
        public string SubscriptionIcon
        {
            get => _subscriptionIcon;
            set => SetProperty(ref _subscriptionIcon, value);
        }

        /// <summary>
        /// Set at the end of SetData and by the sign-up unlock path in SubscibeCommand. It is true
        /// only when an HLS URL exists, the user need not book, the session is live and playback
        /// was allowed.
        /// </summary>
        public bool _isShowPortraitModel;

        public bool IsShowPortraitModel
        {
            get => _isShowPortraitModel;
            set => SetProperty(ref _isShowPortraitModel, value);
        }

        private string _content;
        public string Content
        {
            get => _content;
            set => SetProperty(ref _content, value);
        }

        private string _liveTitle;
        public string LiveTitle
        {
            get => _liveTitle;
            set => SetProperty(ref _liveTitle, value);
        }

        private string _livePeriod;
        public string LivePeriod
        {
            get => _livePeriod;
            set => SetProperty(ref _livePeriod, value);
        }

        private string _liveLocation;
        public string LiveLocation
        {
            get => _liveLocation;
            set => SetProperty(ref _liveLocation, value);
        }


        private bool _isLive;
        public bool IsLive
        {
            get => _isLive;
            set => SetProperty(ref _isLive, value);
        }

        private bool _allowShare;
        public bool AllowShare
        {
            get => _allowShare;
            set => SetProperty(ref _allowShare, value);
        }

        private bool _hasPhotoFall;
        public bool HasPhotoFall
        {
            get => _hasPhotoFall;
            set => SetProperty(ref _hasPhotoFall, value);
        }

        private bool _hasContent;
        public bool HasContent
        {
            get => _hasContent;
            set => SetProperty(ref _hasContent, value);
        }

        /// <summary>
        /// Holds the server's CheckInStatusV2.TimeLiveStatus cast to LiveState. IsLive is derived
        /// from it as "anything but OffLine".
        /// </summary>
        AppConstants.LiveState _liveState;

        public LiveState LiveState
        {
            get => _liveState;
            set => SetProperty(ref _liveState, value);
        }

        private DateTime _startTime;

        public DateTime StartTime
        {
            get => _startTime;
            set => SetProperty(ref _startTime, value);
        }

        private List<SpeakerModel> _speakers;

        public List<SpeakerModel> Speakers
        {
            get => _speakers;
            set => SetProperty(ref _speakers, value);
        }

        /// <summary>
        /// Filled only by SetData's workflow path. Each build creates a new collection with one
        /// entry per workflow item, so the view rebinds it whole.
        /// </summary>
        private ObservableCollection<LiveEpisodesModel> _episodes;
        public ObservableCollection<LiveEpisodesModel> Episodes
        {
            get => _episodes;
            set => SetProperty(ref _episodes, value);
        }

        private ObservableCollection<SharedFileModel> _files;
        public ObservableCollection<SharedFileModel> Files
        {
            get => _files;
            set => SetProperty(ref _files, value);
        }

        private bool _showToLiveExternalButton;
        public bool ShowToLiveExternalButton
        {
            get => _showToLiveExternalButton;
            set => SetProperty(ref _showToLiveExternalButton, value);
        }

        private bool _isShowFloatBtn = false;
        public bool IsShowFloatBtn
        {
            get => _isShowFloatBtn;
            set => SetProperty(ref _isShowFloatBtn, value);
        }


        private bool _isShowEpisodes = false;
        public bool IsShowEpisodes
        {
            get => _isShowEpisodes;
            set => SetProperty(ref _isShowEpisodes, value);
        }

        /// <summary>
        /// Starts at 1 and becomes -1 on Android in the constructor. It is later set to 0 on iOS or
        /// 4 elsewhere once speakers load, and to 4 whenever an episode list with entries exists.
        /// </summary>
        private int _maxLines = 1;
        public int MaxLines
        {
            get => _maxLines;
            set => SetProperty(ref _maxLines, value);
        }

        /// <summary>
        /// Computed as 57 per shared file plus 46, so three files give 57 * 3 + 46 = 217.
        /// </summary>
        private int _fileCVHeight;
        public int FileCVHeight
        {
            get => _fileCVHeight;
            set => SetProperty(ref _fileCVHeight, value);
        }

        private SharedFileModel _fileItem;
        public SharedFileModel FileItem
        {
            get => _fileItem;
            set => SetProperty(ref _fileItem, value);
        }

        private bool _isSpeaker;
        public bool IsSpeaker
        {
            get => _isSpeaker;
            set => SetProperty(ref _isSpeaker, value);
        }

        private bool _isShowSpeaker;
        public bool IsShowSpeaker
        {
            get => _isShowSpeaker;
            set => SetProperty(ref _isShowSpeaker, value);
        }

        private bool _isShowStartPush;
        public bool IsShowStartPush
        {
            get => _isShowStartPush;
            set => SetProperty(ref _isShowStartPush, value);
        }

        /// <summary>
        /// Updated from hub messages in GetRealTimes. It shows page loads when there is no HLS URL
        /// and total viewers otherwise.
        /// </summary>
        private int _realTimes;
        public int RealTimes
        {
            get => _realTimes;
            set => SetProperty(ref _realTimes, value);
        }

        /// <summary>
        /// Read only on Android when the episode list is built after every workflow item has ended.
        /// An entry whose URL equals this value is marked as playing instead of the first one.
        /// </summary>
        public string PlayingUrl { get; set; }
        /// <summary>
        /// Becomes 0 when the server sends no quiz collection.
        /// </summary>
        public long QuizCollectionId { get; private set; }
        public LiveListModel LiveListModel { get; set; }

        /// <summary>
        /// Passed to CommonHelper.Forbidden when the server refuses access.
        /// </summary>
        public LiveDetailViewModel ParentVideModel { get; set; }

        /// <summary>
        /// Holds AmshlSv3Url from the last successful detail load. Whether it is empty decides the
        /// RealTimes source, whether portrait mode is offered and whether the sign-up unlock starts
        /// playback.
        /// </summary>
        private string liveUrl;
        private bool _allowEmbed;
        /// <summary>
        /// Read once in the constructor; when false, GetRealTimes never opens a hub connection.
        /// </summary>
        private readonly bool _showWatchUserNumber;

        /// <summary>
        /// A non-null value means a connection was already built, so GetRealTimes will not create a
        /// second one. The "WillReleaseLiveDetailPage" handler sets it back to null.
        /// </summary>
        private HubConnection _hubConnection;
        private readonly ILiveService _liveService;
        private readonly ISpeakerService _speakerService;
        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        /// <summary>
        /// Rebuilt from SharedFiles on each detail load that returns files, and then copied into
        /// Files.
        /// </summary>
        private List<SharedFileModel> files;
        private List<LiveEpisodesModel> episodeModels;
        /// <summary>
        /// Set only when the server sends no SharedUrl but does send an ExternalLiveWebUrl.
        /// ToLiveExternalCommand opens this address.
        /// </summary>
        private string externalLiveWebUrl;
        private string shareUrl;
        /// <summary>
        /// BlobURL of the first template image, from cache or from the account service. A non-empty
        /// value on a white-label app turns on sharing and the poster in ShareImageCommand.
        /// </summary>
        private string liveTemplate;
        /// <summary>
        /// Arguments: the video URL, the IsLead value, the scheduled start of that workflow item
        /// (null to play from the beginning) and the subtitles.
        /// </summary>
        public Action<string, bool, DateTime?, Subtitle[]> PlayVideo;
        public Action<string> PlayEnded;
        /// <summary>
        /// Arguments: the next item to load, a flag that SetData's PlayEnded passes as "still live"
        /// and ChangeEpisodeCommand passes as false, and the subtitles.
        /// </summary>
        public Action<VideoListModel, bool, Subtitle[]> ChangePlayerItemAction;
        private readonly IConferenceService _conferenceService;

        /// <summary>
        /// Resolves its services from the MvvmCross container instead of taking them as constructor
        /// parameters.
        /// </summary>
        public LiveInfoViewModel()
        {
            _liveService = Mvx.IoCProvider.Resolve<ILiveService>();
            _accountService = Mvx.IoCProvider.Resolve<IAccountService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            _conferenceService = Mvx.IoCProvider.Resolve<IConferenceService>();
            _speakerService = Mvx.IoCProvider.Resolve<ISpeakerService>();
            // Ignores taps while a detail request is running. It clears the empty state and starts
            // LoadData without awaiting it.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy)
                {
                    return;
                }
                IsEmpty = false;
                LoadData();

            });
            if (Device.RuntimePlatform == "Android")
            {
                MaxLines = -1;
            }
            // When the detail page is released, this stops and disposes the viewer-count hub and
            // clears the field, so a later GetRealTimes call builds a fresh connection.
            MessagingCenter.Subscribe<App>(App.AppInstance, "WillReleaseLiveDetailPage", async (App sender) =>
             {
                 if (_hubConnection == null) return;
                 await _hubConnection.StopAsync();
                 await _hubConnection.DisposeAsync();

                 _hubConnection = null;
             });
            // Removing any earlier handler registered for App.AppInstance first means each newly
            // built instance replaces the previous "AutoSubscribe" handler rather than adding
            // another one.
            MessagingCenter.Unsubscribe<App>(App.AppInstance, "AutoSubscribe");
            // Runs after a return from the login page. It always clears IsBackFromLoginPage, and
            // only when the user is now signed in does it rerun SetData with playback allowed and
            // then retry the booking.
            MessagingCenter.Subscribe<App>(App.AppInstance, "AutoSubscribe", (App sender) =>
            {
                AppConstants.IsBackFromLoginPage = false;
                if (!AppConstants.AppSettings.HasLogined) return;
                SetData();
                SubscibeCommand?.Execute();
            });

            Tags = new MvxObservableCollection<string>();
            // Taken as a snapshot, so changing the setting later has no effect on this instance.
            _showWatchUserNumber = AppConstants.AppSettings.ShowWatchUserNumber;
        }

        /// <summary>
        /// Each read builds a new command, so the view binding and the "AutoSubscribe" handler use
        /// separate instances that share only this class's state.
        /// </summary>
        public MvxCommand SubscibeCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Only PanelLeadStatus 1 or 4 allows booking. A user who has already booked
                    // gets no action.
                    if (LiveListModel.PanelLeadStatus != 1 && LiveListModel.PanelLeadStatus != 4) return; //没有预约权限
                    if (Subscribed == true) return;

                    // Signed-out users are sent to login with BackAfterLoggedIn set. The callback
                    // marks IsBackFromLoginPage, and the actual booking is retried later by the
                    // "AutoSubscribe" handler.
                    if (!AppConstants.AppSettings.HasLogined)
                    {
                        AppConstants.BackAfterLoggedIn = true;
                        await CommonHelper.Login("请先登录", null, () =>
                        {
                            AppConstants.IsBackFromLoginPage = true;
                        });

                        return;
                    }

                    // With PlayerStatus 3 and PanelLeadStatus 1, the gate is lifted locally and no
                    // booking request is sent.
                    if (LiveListModel.PlayerStatus == 3 && LiveListModel.PanelLeadStatus == 1)
                    {
                        IsLead = false;
                        return;
                    }

                    try
                    {
                        // The finally block hides this indicator on every path, including the
                        // catch, even though each branch also hides it as soon as the service
                        // replies.
                        UserDialogsHelper.ShowLoading("预约...");
                        

                        // Sessions linked to a conference book the whole conference by
                        // FormEntityId. All other sessions book the panel itself by its Id.
                        if (LiveListModel.FormEntityType == ItemType.Conference && LiveListModel.FormEntityId != null)
                        {
                            var result = await _conferenceService.Subscribe(LiveListModel.FormEntityId.Value);

                            UserDialogsHelper.HideLoading();
                            if (result.IsSucceed)
                            {
                                UserDialogsHelper.ShowToast("预约成功");
                                ReadHistoryHelper.TrackClickEvent("Appointment", LiveListModel.Id, ItemType.Panel);
                                // On success the details are reloaded (not awaited) instead of
                                // Subscribed being set here. Subscribed, IsLead and the player
                                // setup then come from the server again.
                                GetLiveDetails();
                            }
                            else
                            {
                                // This error text means the sign-up form has to be filled first.
                                // The form page returns true when the user completes it; then the
                                // gate is lifted, and if an HLS URL exists and the session is
                                // live, portrait mode shows and playback starts right away.
                                if (result.ErrorMessage == "GoToSignupTablePage")
                                {
                                    if (await _navigationService.Navigate<SignupTableViewModel, SignupTableModel, bool>(new SignupTableModel { Id = LiveListModel.FormId, TypeId = LiveListModel.FormEntityId.Value, Type = ItemType.Conference }))
                                    {
                                        IsLead = false;
                                        IsShowFloatBtn = HasPhotoFall || AllowShare;
                                        if (!string.IsNullOrEmpty(liveUrl) && IsLive)
                                        {
                                            IsShowPortraitModel = IsShowFloatBtn = true;
                                            PlayVideo?.Invoke(liveUrl, false, null, null);
                                        }
                                        GetLiveDetails();
                                    }

                                }
                                else
                                {
                                    UserDialogsHelper.ShowToast("预约失败");
                                }
                            }
                        }
                        else
                        {
                            // A successful panel booking sets Subscribed locally, which updates
                            // the button text. It does not reload details or change IsLead.
                            var result = await _liveService.Subscribe(LiveListModel.Id);

                            UserDialogsHelper.HideLoading();
                            if (result.Success)
                            {
                                Subscribed = true;

                                UserDialogsHelper.ShowToast("预约成功");
                                ReadHistoryHelper.TrackClickEvent("Appointment", LiveListModel.Id, ItemType.Panel);

                            }
                            else
                            {
                                // Same sign-up form path as the conference branch, but the form is
                                // typed as Panel and the details are not reloaded afterwards.
                                if (result.ErrorDto.ErrorMessage == "GoToSignupTablePage")
                                {
                                    if (await _navigationService.Navigate<SignupTableViewModel, SignupTableModel, bool>(new SignupTableModel { Id = LiveListModel.FormId, TypeId = LiveListModel.FormEntityId.Value, Type = ItemType.Panel }))
                                    {
                                        IsLead = false;
                                        IsShowFloatBtn = HasPhotoFall || AllowShare;
                                        if (!string.IsNullOrEmpty(liveUrl) && IsLive)
                                        {
                                            IsShowPortraitModel = IsShowFloatBtn = true;
                                            PlayVideo?.Invoke(liveUrl, false, null, null);
                                        }
                                    }
                                }
                                else
                                {
                                    UserDialogsHelper.ShowToast("预约失败");

                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        UserDialogsHelper.HideLoading();
                    }
                });
            }
        }

        /// <summary>
        /// The finally block resets IsRefreshing on every path, including the early return while
        /// busy, so the pull-to-refresh indicator never stays stuck.
        /// </summary>
        public MvxCommand RefreshCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    try
                    {
                        if (IsBusy)
                        {
                            return;
                        }

                        IsEmpty = false;
                        await LoadData();
                    }
                    finally
                    {
                        IsRefreshing = false;
                    }
                });
            }
        }

        /// <summary>
        /// Stops at once when CheckNetwork(true) fails. Only the detail request is awaited.
        /// </summary>
        public async Task LoadData()
        {
            if (!CheckNetwork(true))
            {
                return;
            }
            // These three loads run alongside the detail request without being awaited. Their
            // properties may therefore land before or after GetLiveDetails finishes, and their
            // exceptions do not reach the caller.
            Task.WhenAll(GetLiveTemplateImage(), GetRealTimes(), GetSpeakers());
            await GetLiveDetails();
        }

        /// <summary>
        /// Connects only when viewer counts are enabled, a hub URL is configured and no connection
        /// exists yet.
        /// </summary>
        public async Task GetRealTimes()
        {
            if (!_showWatchUserNumber)
            {
                return;
            }
            var realTimesSignalR = AppConstants.AppSettings.RealTimesSignalR;
            if (string.IsNullOrWhiteSpace(realTimesSignalR) || _hubConnection != null) return;
            
            // Reconnects follow RandomRetryPolicy below.
            _hubConnection = new HubConnectionBuilder()
                .WithUrl(realTimesSignalR)
                .WithAutomaticReconnect(new RandomRetryPolicy())
                .Build();

            // The hub method name is the tenancy name, a literal 0 and the session Id; a tenancy
            // "t" with Id 42 listens on "t042".
            _hubConnection.On<RealTiemsModel>($"{AppConstants.AppTemplate.TenancyName}0{LiveListModel.Id}", (message) =>
            {
                // liveUrl is read when each message arrives, so a detail load that fills it later
                // switches the count from page loads to total viewers.
                if (string.IsNullOrWhiteSpace(liveUrl))
                    RealTimes = message.PageLoad;
                else
                    RealTimes = message.TotalViewer;
            });

            await _hubConnection.StartAsync();
        }


        public MvxObservableCollection<string> Tags { get; set; }
        /// <summary>
        /// Fetches the session and maps it onto LiveListModel and this view model. It then picks
        /// the booking UI from PanelLeadStatus and ends in SetData. Errors lead to login, the
        /// forbidden page or the error view.
        /// </summary>
        private async Task GetLiveDetails()
        {
            // IsBusy covers only the request itself, so Retry and Refresh are allowed again while
            // the result is still being applied.
            IsBusy = true;
            var result = await _liveService.GetActivityAsync(LiveListModel.Id);

            IsBusy = false;
            if (result.Success)
            {
                IsShow = false;
                // A successful reply with no body hides the loading view and changes nothing else.
                if (result.Result == null) return;

                ReadHistoryHelper.TrackPageLoad(LiveListModel.Id, ItemType.Panel, result.Result.Title);

                QuizCollectionId = result.Result.QuizCollectionId.GetValueOrDefault();
                IsSpeaker = result.Result.IsSpeakerViewing;
                // Also publishes the speaker flag through a global in AppConstants.
                AppConstants.Parameter = result.Result.IsSpeakerViewing;
                _allowEmbed = result.Result.AllowEmbed;
                LiveTitle = result.Result.Title;
                LiveLocation = result.Result.Location;
                LiveListModel.AuditEnabled = result.Result.AuditEnabled;
                LiveListModel.FormId = result.Result.SignupTableId.GetValueOrDefault();

                // This CDN URL is replaced further down by the raw ImageURL whenever that is
                // non-empty, so it is kept only when the server sends no image.
                LiveListModel.LiveImage = ImageCDNHelper.GetCDNUrl(result.Result.ImageURL, 0, 200);
                LiveListModel.LiveTitle = result.Result.Title;
                LiveListModel.FormEntityId = result.Result.SignupTableEntityId;
                LiveListModel.FormEntityType = result.Result.SignupTableEntityType;
                LiveListModel.EnableQuzi = result.Result.IsQuizEnabled;
                LiveListModel.EnableQA = result.Result.EnableQASystem;
                LiveListModel.EnabledChat = result.Result.IsChatEnabled;
                // Copied onto LiveListModel too, so pages that receive the model later see the
                // same state.
                LiveState = (LiveState)result.Result.CheckInStatusV2.TimeLiveStatus;
                LiveListModel.LiveState = LiveState;
                LiveListModel.PlayerStatus = result.Result.CheckInStatusV2.PlayerStatus;
                LiveListModel.PanelLeadStatus = result.Result.PanelLeadStatus;
                LiveListModel.AmsStreamingUrl = result.Result.AmsStreamingUrl;
                LiveListModel.AmshlSv3Url = result.Result.AmshlSv3Url;
                LiveListModel.Subtitles = result.Result.Subtitles;
                LiveListModel.Workflow = result.Result.Workflow;
                LiveListModel.AuditStatus = result.Result.AuditStatus;
                // ReplaceWith and Clear keep the same Tags collection instance, so the existing
                // binding keeps working. A reply with no tags empties the list.
                if (AppConstants.AppTemplate.ShowTagsInLiveOrVideo)
                {
                    LiveListModel.Tags = result.Result.Related?.Select(x => x.Tag.Content).ToList();
                    if (LiveListModel.Tags != null && LiveListModel.Tags.Count > 0)
                    {
                        Tags.ReplaceWith(LiveListModel.Tags);
                    }
                    else
                    {
                        Tags.Clear();
                    }
                }

                if (result.Result.StreamingInfo != null)
                {
                    // A provider value of 2 sets the provider flag on the model. The push URL is
                    // "RtmpUrl/RtmpKey", or null when no RtmpUrl is sent.
                    LiveListModel.IsTencentCloud = result.Result.StreamingInfo.Provider == 2;
                    LiveListModel.WaterMakerUrl = result.Result.StreamingInfo.LogoUrl;
                    LiveListModel.RtmpUrl = string.IsNullOrWhiteSpace(result.Result.StreamingInfo.RtmpUrl) ? null : $"{result.Result.StreamingInfo.RtmpUrl}/{result.Result.StreamingInfo.RtmpKey}";
                }

                // Start-push needs live support enabled in the template, a viewer who is a
                // speaker, and a state that is neither WatchReview nor NoLiveBroadcast.
                IsShowStartPush = AppConstants.AppTemplate.IsEnabledLive && IsSpeaker && LiveState != LiveState.WatchReview && LiveState != LiveState.NoLiveBroadcast;
                if (Device.RuntimePlatform == "iOS")
                {
                    // On iOS it is further limited to two fixed AppInfo.Name values.
                    IsShowStartPush = IsShowStartPush && (string.Equals(AppInfo.Name, "示例直播测试") || string.Equals(AppInfo.Name, "示例直播"));
                }

                IsLive = LiveState != LiveState.OffLine;
                // Set only when the photo wall is enabled and never cleared here, so a reload
                // keeps an earlier true value.
                if (result.Result.IsPhotowallEnabled)
                {
                    HasPhotoFall = result.Result.IsPhotowallEnabled;
                    LiveListModel.PhotosCount = result.Result.PhotosInIt;
                }

                // UTC times are converted to local time; Local and Unspecified values pass through
                // unchanged, and the countdown timer in SetData compares this value with
                // DateTime.Now.
                var startTime = result.Result.StartTime.Kind == DateTimeKind.Utc ? result.Result.StartTime.ToLocalTime() : result.Result.StartTime;

                LiveListModel.StartTime = startTime;
                LivePeriod = $"{DateTimeHelper.GetTimeString(startTime)}";
                // HasContent is only ever set to true here. A later reply with no description
                // keeps the old Content.
                if (string.IsNullOrEmpty(result.Result.Description))
                {
                    UserDialogsHelper.HideLoading();
                }
                else
                {
                    HasContent = true;
                    Content = result.Result.Description;
                }

                liveUrl = result.Result.AmshlSv3Url;
                if (!string.IsNullOrEmpty(result.Result.ImageURL))
                {
                    LiveListModel.LiveImage = result.Result.ImageURL;
                }

                // SharedUrl wins as the share link. Only without it is the external web URL used,
                // and only then can the external-live button appear.
                if (!string.IsNullOrWhiteSpace(result.Result.SharedUrl))
                {
                    shareUrl = result.Result.SharedUrl;
                    AllowShare = true;
                }
                else if (!string.IsNullOrEmpty(result.Result.ExternalLiveWebUrl))
                {
                    AllowShare = true;
                    shareUrl = result.Result.ExternalLiveWebUrl;
                    externalLiveWebUrl = result.Result.ExternalLiveWebUrl;
                    // The external button shows only for WatchInAdvance or WatchLiveNow.
                    ShowToLiveExternalButton = (LiveState == LiveState.WatchInAdvance || LiveState == LiveState.WatchLiveNow);
                }

                // Files are replaced only when the server sends at least one. A document id, when
                // present, is used in place of the file's own Id.
                if (result.Result.SharedFiles != null && result.Result.SharedFiles.Length > 0)
                {
                    files = new List<SharedFileModel>();
                    foreach (var item in result.Result.SharedFiles)
                    {
                        files.Add(new SharedFileModel { Id = item.DocumentId ?? item.Id, FileName = item.FileName });
                    }
                    FileCVHeight = 57 * files.Count + 46;
                    Files = new ObservableCollection<SharedFileModel>(files);
                }

                // Status 1 means the session needs booking: Subscribed is the inverse of
                // ShowSignUp, and IsLead also needs a sign-up form to exist.
                if (LiveListModel.PanelLeadStatus == 1)
                {
                    Subscribed = !result.Result.CheckInStatusV2.ShowSignUp;
                    IsLead = LiveListModel.FormId > 0 && result.Result.CheckInStatusV2.ShowSignUp;

                    ShowSubscription = true;


                    //无需请求审核状态

                    var needGetStatus = LiveListModel.PlayerStatus == 2;
                    // ShowSubscription is always true at this point, so the test reduces to
                    // PlayerStatus not being 2. Signed-out users keep the button with new text,
                    // while signed-in users lose it and get a full SetData.
                    if (!needGetStatus && ShowSubscription)
                    {
                        if (!AppConstants.AppSettings.HasLogined)
                        {
                            ShowSubscription = true;
                            SubscriptionText = "进入直播";
                            // A true argument stops playback setup, so a session without a
                            // Workflow plays nothing here. One with a Workflow goes through the
                            // schedule.
                            SetData(string.IsNullOrEmpty(LiveListModel.Workflow));
                        }
                        else
                        {
                            ShowSubscription = false;
                            SetData();
                        }
                        return;

                    }
                    // PlayerStatus 2 keeps the button, and playback depends only on whether a
                    // Workflow exists.
                    SetData(string.IsNullOrEmpty(LiveListModel.Workflow));

                }
                else if (LiveListModel.PanelLeadStatus == 4)
                {
                    // Status 4 adds audit review on top of booking. A booked user sees the audit
                    // text for pending or failed review, and other audit states keep the current
                    // text.
                    Subscribed = !result.Result.CheckInStatusV2.ShowSignUp;
                    IsLead = LiveListModel.FormId > 0 && result.Result.CheckInStatusV2.ShowSignUp;
                    ShowSubscription = true;
                    if (!result.Result.CheckInStatusV2.ShowSignUp && LiveListModel.AuditStatus == AuditStatus.Audit)
                        SubscriptionText = "审核中";
                    else if (!result.Result.CheckInStatusV2.ShowSignUp && LiveListModel.AuditStatus == AuditStatus.AuditFailed)
                        SubscriptionText = "审核未通过";
                    var needGetStatus = LiveListModel.PlayerStatus == 2;
                    // An approved audit with PlayerStatus not 2 hides the button and allows full
                    // playback.
                    if (!needGetStatus && LiveListModel.AuditStatus == AuditStatus.Approved)
                    {
                        ShowSubscription = false;
                        SetData();
                        return;
                    }
                    SetData(string.IsNullOrEmpty(LiveListModel.Workflow));
                }
                else
                {
                    // Any other status needs no booking, so SetData runs with playback allowed.
                    SetData();
                    return;
                }
            }
            else
            {
                // A signed-out reply sends the user to login. A forbidden reply shows the
                // membership text and link when present, otherwise the error message. Anything
                // else shows the error view.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                if (result.ErrorDto.Forbidden)
                {
                    if (result.ErrorDto.MembershipOutputModel != null)
                    {
                        await CommonHelper.Forbidden(ParentVideModel, result.ErrorDto.MembershipOutputModel.Description, result.ErrorDto.MembershipOutputModel.Link);
                    }
                    else
                    {
                        await CommonHelper.Forbidden(ParentVideModel, result.ErrorDto.ErrorMessage, null);
                    }

                    return;
                }

                ShowErrorView(true);
            }
        }

        /// <summary>
        /// Loads speakers only while connected and leaves the current list unchanged when there are
        /// none.
        /// </summary>
        private async Task GetSpeakers()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                return;
            }
            var result = await _speakerService.GetSpeakers(LiveListModel.Id, ItemType.Panel);
            if (result.Success && result.Result.Count > 0)
            {
                IsShowSpeaker = true;

                // Picks the entry for the signed-in user, or null when the user is not among the
                // speakers.
                LiveListModel.Speaker = result.Result.FirstOrDefault(x => x.Id == AppConstants.AppSettings.UserId);


                List<SpeakerModel> speakers = new List<SpeakerModel>();
                foreach (var item in result.Result)
                {
                    // Avatars are requested at size 75 from the CDN. Each speaker gets its own
                    // ToSpeakerDetailCommand, because every read of that property builds a new
                    // command.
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
                Speakers = speakers;
                // Having speakers also changes the text line limit, with 0 on iOS and 4 elsewhere.
                if (Device.RuntimePlatform == "iOS")
                {
                    MaxLines = 0;
                }
                else
                {
                    MaxLines = 4;
                }

                // This flag is turned on by speakers here and also set by SetData's workflow path,
                // so the two can overwrite each other depending on which finishes last.
                IsShowEpisodes = true;
            }
        }
        /// <summary>
        /// With notSetVideoUrl true or a non-live session, nothing is played, but both visibility
        /// flags at the end are still recomputed from the current state.
        /// </summary>
        private void SetData(bool notSetVideoUrl = false)
        {
            if (IsLive && !notSetVideoUrl)
            {
                // The Workflow JSON is parsed here. A workflow with items switches to scheduled
                // playback; a missing, unparsable or empty one falls back to AmsStreamingUrl with
                // the model's subtitles.
                var workflow = CommonHelper.GetModelFromJsonString<WorkflowViewModel>(LiveListModel.Workflow);
                if (workflow?.Items?.Any() == true)
                {
                    //设置定时器
                    if (LiveListModel.StartTime > DateTime.Now)
                    {
                        Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                        {
                            var flag = LiveListModel?.StartTime > DateTime.Now;
                            if (!flag)
                            {
                                SetData(notSetVideoUrl);
                            }
                            return flag;
                        });
                    }
                    else
                    {
                        // Starts true and is cleared by the loop below when it finds an item still
                        // on air. The PlayEnded closure reads the final value.
                        var ended = true;
                        // Called with the URL that just finished and matched to a workflow item by
                        // VideoUrl. A URL that matches no item is ignored.
                        PlayEnded = url =>
                        {
                            var workflowItem = workflow.Items.FirstOrDefault(x => x.VideoUrl == url);
                            if (workflowItem == null) return;

                            var index = workflow.Items.IndexOf(workflowItem);
                            if (index < 0) return;//没找到

                            // When the last item ends and the workflow has more than one item, the
                            // episode list is built with that last item marked as playing so the
                            // user can replay any of them.
                            if (index >= workflow.Items.Count - 1)
                            {
                                IsShowEpisodes = workflow.Items.Count > 1;
                                if (IsShowEpisodes)
                                {
                                    episodeModels = new List<LiveEpisodesModel>();
                                    for (var i = 0; i < workflow.Items.Count; i++)
                                    {
                                        var episodesModel = new LiveEpisodesModel
                                        {
                                            Id = LiveListModel.Id,
                                            Name = workflow.Items[i].Title,
                                            IsPlaying = i == workflow.Items.Count - 1,
                                            Poster = workflow.Items[i].Poster,
                                            ChangeEpisodeCommand = ChangeEpisodeCommand,
                                            AmshlsV3URL = workflow.Items[i].VideoUrl,
                                            Subtitles = workflow.Items[i].Subtitles?.OrderBy(x => x.Default)?.Select(x => new Subtitle { AmsAccessURL = x.Src, Language = x.Srclang, LanguageDisplay = x.Label })?.ToArray(),
                                        };

                                        episodeModels.Add(episodesModel);
                                    }

                                    Episodes = new MvxObservableCollection<LiveEpisodesModel>(episodeModels);
                                }

                                if (Episodes != null && Episodes.Count > 0)
                                {
                                    MaxLines = 4;
                                }
                            }
                            else
                            {
                                //清理图片缓存
                                AppConstants.DeviceService.DeleteCacheImage();

                                // Move to the next scheduled item. The second argument (isLive) is
                                // false only when the initial pass found every slot already finished.
                                ChangePlayerItemAction?.Invoke(new VideoListModel()
                                {
                                    Id = LiveListModel.Id,
                                    VideoUrl = workflow.Items[index + 1].VideoUrl,
                                    VideoImage = workflow.Items[index + 1].Poster
                                }, !ended, workflow.Items[index + 1].Subtitles?.OrderBy(x => x.Default)?.Select(x => new Subtitle { AmsAccessURL = x.Src, Language = x.Srclang, LanguageDisplay = x.Label })?.ToArray());

                                // The highlight moves only when an episode list with more than one
                                // entry exists; otherwise the player still switches but nothing is
                                // marked.
                                if (Episodes == null || Episodes.Count <= 1) return;
                                foreach (var item in Episodes)
                                {
                                    item.IsPlaying = false;
                                }
                                var episodesModel = Episodes.FirstOrDefault(x => x.AmshlsV3URL == workflow.Items[index + 1].VideoUrl);
                                if (episodesModel != null)
                                {
                                    episodesModel.IsPlaying = true;
                                }
                            }
                        };

                        // Walks the schedule by adding each earlier item's Duration in seconds.
                        // With start 10:00, durations 600, 900 and 300, and now 10:12, item 0 ends
                        // at 10:10 and is skipped. Item 1 runs 10:10 to 10:25 and is played with
                        // start time 10:10.
                        var startTime = LiveListModel.StartTime;

                        for (var i = 0; i < workflow.Items.Count; i++)
                        {
                            if (i > 0)
                            {
                                startTime = startTime.Add(TimeSpan.FromSeconds(workflow.Items[i - 1].Duration));
                            }
                            if (startTime.Add(TimeSpan.FromSeconds(workflow.Items[i].Duration)) < DateTime.Now)
                            {
                                continue;
                            }

                            ended = false;

                            // Passing the item's scheduled start lets the player join it part way
                            // through. The break keeps it to exactly one PlayVideo call.
                            PlayVideo?.Invoke(workflow.Items[i].VideoUrl, IsLead, startTime, workflow.Items[i].Subtitles?.OrderBy(x => x.Default)?.Select(x => new Subtitle { AmsAccessURL = x.Src, Language = x.Srclang, LanguageDisplay = x.Label })?.ToArray());
                            break;
                        }

                        // Every item is already over, so the workflow is offered as a replay list.
                        // The first item is marked, except on Android when PlayingUrl names
                        // another one, and item 0 plays from the beginning with a null start time.
                        if (ended)
                        {
                            IsShowEpisodes = workflow.Items.Count > 1;
                            if (IsShowEpisodes)
                            {
                                episodeModels = new List<LiveEpisodesModel>();
                                for (var i = 0; i < workflow.Items.Count; i++)
                                {
                                    var episodesModel = new LiveEpisodesModel
                                    {
                                        Id = LiveListModel.Id,
                                        Name = workflow.Items[i].Title,
                                        IsPlaying = i == 0,
                                        Poster = workflow.Items[i].Poster,
                                        ChangeEpisodeCommand = ChangeEpisodeCommand,
                                        AmshlsV3URL = workflow.Items[i].VideoUrl,
                                        Subtitles = workflow.Items[i].Subtitles?.OrderBy(x => x.Default)?.Select(x => new Subtitle { AmsAccessURL = x.Src, Language = x.Srclang, LanguageDisplay = x.Label })?.ToArray(),
                                    };
                                    if (Device.RuntimePlatform == "Android" && !string.IsNullOrWhiteSpace(PlayingUrl))
                                    {
                                        //切换终端
                                        episodesModel.IsPlaying = workflow.Items[i].VideoUrl == PlayingUrl;
                                    }
                                    episodeModels.Add(episodesModel);
                                }

                                Episodes = new MvxObservableCollection<LiveEpisodesModel>(episodeModels);
                            }

                            if (Episodes != null && Episodes.Count > 0)
                            {
                                MaxLines = 4;
                            }
                            // This replay call always starts item 0, even when the Android branch
                            // above marked a different entry as playing.
                            PlayVideo?.Invoke(workflow.Items[0].VideoUrl, IsLead, null, workflow.Items[0].Subtitles?.OrderBy(x => x.Default)?.Select(x => new Subtitle { AmsAccessURL = x.Src, Language = x.Srclang, LanguageDisplay = x.Label })?.ToArray());
                        }
                    }
                }
                else
                {
                    // Without workflow items, the plain streaming URL plays with the model's
                    // subtitles and no start time.
                    PlayVideo?.Invoke(LiveListModel.AmsStreamingUrl, IsLead, null, LiveListModel.Subtitles);
                }
            }
            // Portrait mode needs an HLS URL, no pending booking, a live session and playback
            // allowed in this call.
            IsShowPortraitModel = !string.IsNullOrEmpty(liveUrl) && !IsLead && IsLive && !notSetVideoUrl;
            // The float button shows when any of its actions applies: the external link, the photo
            // wall, booking, sharing or portrait mode.
            IsShowFloatBtn = ShowToLiveExternalButton || HasPhotoFall || IsLead || AllowShare || IsShowPortraitModel;
        }

        /// <summary>
        /// Caches the template-image reply for one day under "LiveTemplate". Only replies with at
        /// least one item are cached, so the cached path can read item 0 directly.
        /// </summary>
        private async Task GetLiveTemplateImage()
        {
            ApiResult<ImageDto> result;
            if (Barrel.Current.Exists("LiveTemplate") && !Barrel.Current.IsExpired("LiveTemplate"))
            {
                result = Barrel.Current.Get<ApiResult<ImageDto>>("LiveTemplate");
                liveTemplate = result.Result.Items[0].BlobURL;
                if (!string.IsNullOrWhiteSpace(liveTemplate) && AppConstants.AppTemplate.IsWhiteLabelApp)
                {
                    AllowShare = true;
                    IsShowFloatBtn = true;
                }
            }
            else
            {
                result = await _accountService.GetImagesAsync(AppConstants.AppTemplate.LiveKey, 0);
                if (result != null && result.Success)
                {
                    if (result.Result != null && result.Result.Items != null && result.Result.Items.Length > 0)
                    {

                        Barrel.Current.Add("LiveTemplate", result, TimeSpan.FromDays(1));
                        liveTemplate = result.Result.Items[0].BlobURL;
                        if (!string.IsNullOrWhiteSpace(liveTemplate) && AppConstants.AppTemplate.IsWhiteLabelApp)
                        {
                            AllowShare = true;
                            IsShowFloatBtn = true;
                        }
                    }
                }
                else
                {
                    // A failed request that reports sign-out sends the user to login; other
                    // failures leave the template empty.
                    if (result.ErrorDto.SignOut)
                        await CommonHelper.Login("请先登录");
                }
            }
        }

        /// <summary>
        /// On a white-label app with a template and cover image, a live session and no external
        /// link, a poster is made first. The normal share sheet opens afterwards in every case,
        /// whether the poster was made or not.
        /// </summary>
        public IMvxCommand ShareImageCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    if (AppConstants.AppTemplate.IsWhiteLabelApp && !string.IsNullOrEmpty(liveTemplate) && !string.IsNullOrEmpty(LiveListModel.LiveImage) && !ShowToLiveExternalButton && IsLive)
                    {
                        UserDialogsHelper.ShowLoading("生成中");
                        // The poster's link is InAppLink, the Live start type, a slash and the
                        // session Id.
                        var flag = await AppConstants.DeviceService.CreatePoster(liveTemplate, LiveListModel.LiveImage, LiveListModel.LiveTitle, $"{AppConstants.AppTemplate.InAppLink}{StartType.Live}/{LiveListModel.Id}");
                        if (flag)
                        {
                            UserDialogsHelper.HideLoading();
                        }
                        else
                        {
                            UserDialogsHelper.ShowToast("海报生成失败，请稍后重试!");
                        }
                    }


                    AppConstants.DeviceService.Share(new ShareModel
                    {
                        ShareLink = shareUrl,
                        ShareType = ShareType.Live,
                        VideoId = LiveListModel.Id,
                        ShareTitle = LiveListModel.LiveTitle,
                        ImageUrl = LiveListModel.LiveImage,
                        AllowShareMiniProgram = _allowEmbed
                    });
                });
            }
        }

        /// <summary>
        /// Passes the shared LiveListModel itself, so values copied onto it during GetLiveDetails
        /// reach the photo wall.
        /// </summary>
        public IMvxCommand ToPhotoWallCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Navigate<LivePhotoWallViewModel, LiveListModel>(LiveListModel);
                });
            }
        }

        /// <summary>
        /// Lets the view end the loading indicator once it reports completion.
        /// </summary>
        public IMvxCommand CompletedCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    UserDialogsHelper.HideLoading();
                });
            }
        }

        /// <summary>
        /// Opens externalLiveWebUrl, which stays null for sessions that have a SharedUrl.
        /// </summary>
        public IMvxCommand ToLiveExternalCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Navigate<LiveExternalViewModel, LiveExternalModel>(new LiveExternalModel { LiveTitle = LiveListModel.LiveTitle, ExternalLiveWebUrl = externalLiveWebUrl });
                });
            }
        }

        /// <summary>
        /// Blocked while booking is pending. A null entry or the one already playing is ignored.
        /// Otherwise every entry is unmarked, the chosen one is marked and the player switches with
        /// the live flag false.
        /// </summary>
        public IMvxCommand ChangeEpisodeCommand
        {
            get
            {
                return new MvxCommand<LiveEpisodesModel>((LiveEpisodesModel model) =>
                {
                    if (IsLead)
                    {
                        UserDialogsHelper.ShowToast("请预约后操作");
                        return;
                    }
                    if (model == null || model.IsPlaying)
                    {
                        return;
                    }
                    foreach (var item in Episodes)
                    {
                        item.IsPlaying = false;
                    }
                    model.IsPlaying = true;
                    //清理图片缓存
                    AppConstants.DeviceService.DeleteCacheImage();

                    ChangePlayerItemAction?.Invoke(new VideoListModel()
                    {
                        Id = model.Id,
                        VideoUrl = model.AmshlsV3URL,
                        VideoImage = model.Poster
                    }, false, model.Subtitles);
                });
            }
        }

        /// <summary>
        /// A null speaker is ignored; otherwise the speaker model is passed to the detail page as
        /// is.
        /// </summary>
        public IMvxCommand ToSpeakerDetailCommand
        {
            get
            {
                return new MvxCommand<SpeakerModel>(speaker =>
                {
                    if (speaker == null) return;
                    _navigationService.Navigate<SpeakerDetailViewModel, SpeakerModel>(speaker);
                });
            }
        }

        /// <summary>
        /// Blocked while booking is pending. FileItem is cleared after navigating, so picking the
        /// same file again sets the property anew.
        /// </summary>
        public IMvxCommand OpenFileCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (IsLead)
                    {
                        UserDialogsHelper.ShowToast("请预约后操作");
                        return;
                    }
                    if (FileItem == null) return;
                    AppConstants.NavigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel { Title = FileItem.FileName, FileId = FileItem.Id });
                    FileItem = null;
                });
            }
        }

        /// <summary>
        /// Copies the share and template state onto the shared model before navigating, since the
        /// target page reads them from it.
        /// </summary>
        public IMvxCommand ToTXLiveCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    LiveListModel.ShareUrl = shareUrl;
                    LiveListModel.AllowShare = AllowShare;
                    LiveListModel.LiveTemplate = liveTemplate;
                    LiveListModel.AllowEmbed = _allowEmbed;
                    _navigationService.Navigate<LiveTXVideoViewModel, LiveListModel>(LiveListModel);
                });
            }
        }

        /// <summary>
        /// The portrait page receives the HLS URL and speaker flag through the same shared model.
        /// </summary>
        public IMvxCommand ToPortraitModeCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    LiveListModel.IsSpeaker = IsSpeaker;
                    LiveListModel.VideoUrl = liveUrl;
                    LiveListModel.ShareUrl = shareUrl;
                    LiveListModel.AllowShare = AllowShare;
                    AppConstants.NavigationService.Navigate<LivePortraitModeViewModel, LiveListModel>(LiveListModel);
                });
            }
        }

        /// <summary>
        /// Used by the viewer-count hub connection. It keeps retrying at random intervals until
        /// reconnecting has gone on for a day.
        /// </summary>
        public class RandomRetryPolicy : IRetryPolicy { 
            
            private readonly Random _random = new Random(); 
            
            public TimeSpan? NextRetryDelay(RetryContext retryContext) { 
                if (retryContext.ElapsedTime < TimeSpan.FromDays(1)) 
                { 
                    // Waits a random 0 to 10 seconds, so a NextDouble of 0.37 gives a 3.7 second
                    // delay. The spread keeps many clients from reconnecting at the same moment.
                    return TimeSpan.FromSeconds(_random.NextDouble() * 10);
                }
                else
                {
                    // Once the total reconnect time reaches one day, returning null ends the
                    // automatic reconnection.
                    return null; // Don't reconnect
                }
            }
        }
    }
}

/*
 * Drives a portrait live-video page. Prepare copies the navigation parameter into bindable
 * properties, then Initialize loads three things at once: the user's profile and mute state, the
 * chat room settings, and an optional viewer-count hub. Once settings arrive, ConnSignalR opens a
 * chat hub whose handlers add to, deduplicate and remove from ChatData, and update the mute state
 * and pending mention id. Outgoing text goes into ChatData locally before Send pushes it to the
 * hub, with an extra AtUser call when the text still holds the stored @-name. _chatStatus gates
 * each chat send command, the obj lock serializes every change to ChatData, and ViewDestroy tears
 * both hub connections down.
 */
using AiForms.Dialogs;
using Microsoft.AppCenter.Crashes;
using Microsoft.AspNetCore.SignalR.Client;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Pages;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Services.Me;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class LivePortraitModeViewModel : MvxViewModel<LiveListModel>
    {
        /// <summary>
        /// Compared against SpeakerId and hub user ids to recognise this user's own messages, mute
        /// changes and mentions; filled from app settings in Prepare.
        /// </summary>
        private long _userId;// 自己身份id
        private long _atUserId;
        private string _atUserName;
        /// <summary>
        /// Text the Android input dialog handed back on cancel; SendCommand refills the dialog with
        /// it when no mention is pending.
        /// </summary>
        private string _cancelMsg;

        private bool _showWatchUserNumber;
        private bool _sendBtnEnabled = false;
        /// <summary>
        /// Not bindable; Blocked and Reconnecting make the send commands return early, and the
        /// block and reconnect handlers switch it.
        /// </summary>
        private AppConstants.ChatStatus _chatStatus;
        private LiveListModel _liveListModel;

        private readonly ILiveService _liveService;
        private readonly IMvxNavigationService _navigationService;
        private string _atMsgId;
        private int _videoId;
        private string _videoUrl;
        private string _chatMessage;
        private double _statusBarHeight;
        private string _inputStatus;
        private bool _allowShare;
        private bool _isSpeaker;
        private string _realTimes;
        private AppConstants.LiveState _liveState;
        private bool _enabledChat;
        private bool _signalrConnFailed;
        private bool _loadingAnimate;
        /// <summary>
        /// Chat hub URL and room id, set by GetSetting just before ConnSignalR runs and read later
        /// by Send, ThumbUpCommand and the reconnect handler.
        /// </summary>
        private SettingDto _signalrSetting;
        /// <summary>
        /// Raised after the send commands and the Said handler add a message, but not for join
        /// notices or recalls.
        /// </summary>
        public event EventHandler ReceiveMessageEvent;
        /// <summary>
        /// Shared lock so hub callbacks, which run on background threads, and local sends never
        /// change ChatData at the same time.
        /// </summary>
        private readonly object obj = new object();
        /// <summary>
        /// _hubConnection carries chat while _hubConnectionRealTimes only reports viewer counts;
        /// ReleaseSignalr sets both back to null.
        /// </summary>
        private HubConnection _hubConnection;
        private HubConnection _hubConnectionRealTimes;

        public LivePortraitModeViewModel(IMvxNavigationService navigationService, ILiveService liveService)
        {
            _liveService = liveService;
            _navigationService = navigationService;
            ChatData = new MvxObservableCollection<MessageModel>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        /// <summary>
        /// Runs before Initialize, so _liveListModel and EnabledChat are already set when
        /// GetSetting and GetRealTimes read them.
        /// </summary>
        public override void Prepare(LiveListModel parameter)
        {
            _liveListModel = parameter;
            VideoId = parameter.Id;
            VideoUrl = parameter.VideoUrl;
            LiveState = parameter.LiveState;
            AllowShare = parameter.AllowShare;
            IsSpeaker = parameter.IsSpeaker;
            // False when either the stream or the app settings forbid interaction, and then
            // GetSetting skips the chat connection entirely.
            EnabledChat = parameter.EnabledChat && AppConstants.AppSettings.AllowInteraction;
            InputStatus = "聊天";
            _userId = AppConstants.AppSettings.UserId;
        }

        /// <summary>
        /// The three loads run concurrently and Task.WhenAll rethrows a failure only after all have
        /// finished; ConnSignalR is not awaited, so Initialize can return before chat is connected.
        /// </summary>
        public override async Task Initialize()
        {
            // Read before GetRealTimes starts, because that method returns at once when this flag
            // is false.
            _showWatchUserNumber = AppConstants.AppSettings.ShowWatchUserNumber;
            await Task.WhenAll(GetSetting(), GetRealTimes(), GetUserData());
        }

        /// <summary>
        /// Does nothing for guests. A successful profile sets the mute state and the app-wide
        /// IsSpeaker setting, not this view model's IsSpeaker; a SignOut response routes to login.
        /// The reconnect handler calls it again to refresh the mute state.
        /// </summary>
        private async Task GetUserData()
        {
            if (!AppConstants.AppSettings.HasLogined) return;
            var result = await Mvx.IoCProvider.Resolve<IAccountService>().GetUserProfileAsync();
            if (result != null && result.Success)
            {
                _chatStatus = result.Result.Blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Normal;
                if (result.Result.Blocked)
                    InputStatus = "你已被禁言";
                AppConstants.AppSettings.IsSpeaker = result.Result.IsSpeaker;
            }
            else if (result.ErrorDto.SignOut)
                await CommonHelper.Login("请先登录");
        }

        /// <summary>
        /// ReleaseSignalr is started without being awaited, so hub shutdown goes on after the view
        /// is gone.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            ReleaseSignalr();
        }

        public string AtMsgId
        {
            get => _atMsgId;
            set => SetProperty(ref _atMsgId, value);
        }

        public int VideoId
        {
            get => _videoId;
            set => SetProperty(ref _videoId, value);
        }

        public string VideoUrl
        {
            get => _videoUrl;
            set => SetProperty(ref _videoUrl, value);
        }

        /// <summary>
        /// Any non-empty text enables the send button; null or empty text, as set after each send,
        /// disables it.
        /// </summary>
        public string ChatMessage
        {
            get => _chatMessage;
            set
            {
                SetProperty(ref _chatMessage, value);
                SendBtnEnabled = !String.IsNullOrEmpty(value);
            }
        }

        public bool SendBtnEnabled
        {
            get => _sendBtnEnabled;
            set => SetProperty(ref _sendBtnEnabled, value);
        }

        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        public string InputStatus
        {
            get => _inputStatus;
            set => SetProperty(ref _inputStatus, value);
        }

        public bool AllowShare
        {
            get => _allowShare;
            set => SetProperty(ref _allowShare, value);
        }

        public bool IsSpeaker
        {
            get => _isSpeaker;
            set => SetProperty(ref _isSpeaker, value);
        }

        public string RealTimes
        {
            get => _realTimes;
            set => SetProperty(ref _realTimes, value);
        }
        public AppConstants.LiveState LiveState
        {
            get => _liveState;
            set => SetProperty(ref _liveState, value);
        }

        public bool EnabledChat
        {
            get => _enabledChat;
            set => SetProperty(ref _enabledChat, value);
        }

        public bool SignalrConnFailed
        {
            get => _signalrConnFailed;
            set => SetProperty(ref _signalrConnFailed, value);
        }
        /// <summary>
        /// Set to true by ThumbUpCommand and back to false by PlayFinishedCommand.
        /// </summary>
        public bool LoadingAnimate
        {
            get => _loadingAnimate;
            set
            {
                SetProperty(ref _loadingAnimate, value);
            }
        }

        /// <summary>
        /// Filled by local sends and hub events under the obj lock; each entry's MessageId is used
        /// for dedupe, recall and mentions.
        /// </summary>
        public MvxObservableCollection<MessageModel> ChatData { get; set; }

        /// <summary>
        /// In a white-label app, a live stream with both a template and an image first gets a
        /// poster linking to InAppLink plus "Live/" plus the id, e.g. "Live/42". The share sheet
        /// opens afterwards in every case, whether the poster step ran or not.
        /// </summary>
        public IMvxCommand ShareCommand => new MvxCommand(async () =>
        {
            if (AppConstants.AppTemplate.IsWhiteLabelApp && !String.IsNullOrEmpty(_liveListModel.LiveTemplate) && !String.IsNullOrEmpty(_liveListModel.LiveImage) && _liveListModel.IsLive)
            {
                UserDialogsHelper.ShowLoading("生成中");
                if (await AppConstants.DeviceService.CreatePoster(_liveListModel.LiveTemplate, _liveListModel.LiveImage, _liveListModel.LiveTitle, AppConstants.AppTemplate.InAppLink + StartType.Live.ToString() + "/" + _liveListModel.Id))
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
                ShareLink = _liveListModel.ShareUrl,
                ShareType = ShareType.Live,
                VideoId = _liveListModel.Id,
                ShareTitle = _liveListModel.LiveTitle,
                ImageUrl = _liveListModel.LiveImage,
                AllowShareMiniProgram = _liveListModel.AllowEmbed,
                IsPortraitModel = true
            });
        });

        public MvxCommand PlayFinishedCommand => new MvxCommand(() =>
        {
            LoadingAnimate = false;
        });


        /// <summary>
        /// The invoke is not awaited; while _hubConnection is null the ?. skips the call and its
        /// arguments, so only the animation starts.
        /// </summary>
        public MvxCommand ThumbUpCommand => new MvxCommand(() =>
        {
            LoadingAnimate = true;
            _hubConnection?.InvokeAsync("Loved", _signalrSetting.RealTimeChatRoomId);
        });


        /// <summary>
        /// On iOS it only invokes AtUserAction and returns. Elsewhere it opens an InputDialog
        /// prefilled with the pending @-name or the text left from a cancel, whose width is pixels
        /// divided by density, e.g. 1080 / 2.75 ≈ 392.7.
        /// </summary>
        public IMvxCommand SendCommand => new MvxCommand(async () =>
        {
            if (_chatStatus == AppConstants.ChatStatus.Reconnecting || _chatStatus == AppConstants.ChatStatus.Blocked)
                return;

            if (Device.RuntimePlatform == "iOS")
            {
                AtUserAction?.Invoke();
                return;
            }


            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var screenWidth = displayInfo.Width;

            var ret = await Dialog.Instance.ShowAsync<InputDialog>(new InputDialogViewModel
            {
                ChatMessage = _atUserName ?? _cancelMsg,
                DialogWidth = screenWidth / displayInfo.Density,
                SendCommand = DroidSendMsgCommand,
                CancelCommand = CancelCommand
            });

        });

        /// <summary>
        /// The lambda parameter shadows the _chatMessage field, so the dialog's text is used here,
        /// not the field. The message gets a fresh GUID MessageId and is shown locally first, so
        /// the hub's echo with that id is dropped while it is still the last item.
        /// </summary>
        public IMvxCommand DroidSendMsgCommand => new MvxCommand<string>((_chatMessage) =>
        {
            if (string.IsNullOrWhiteSpace(_chatMessage) || _chatStatus == AppConstants.ChatStatus.Reconnecting || _chatStatus == AppConstants.ChatStatus.Blocked)
                return;

            lock (obj)
            {
                var message = new MessageModel()
                {
                    Id = 1,
                    Message = _chatMessage,
                    MessageId = Guid.NewGuid().ToString(),
                    DisplayName = AppConstants.AppSettings.UserName,
                    IsSpeaker = IsSpeaker,
                    IsPortraitMode = true,
                    MessageType = AppConstants.MessageType.Text
                };

                ChatData.Add(message);
                // Send is async void and keeps running after the lock is released.
                Send(_chatMessage, null, null, message.MessageId, AppConstants.DeviceService.Language);
                // Clearing ChatMessage also disables the send button through its setter.
                ChatMessage = null;
                ReceiveMessageEvent?.Invoke(this, EventArgs.Empty);
            }
        });

        /// <summary>
        /// Keeps the cancelled dialog text so the next SendCommand can restore it, unless a mention
        /// is pending.
        /// </summary>
        public IMvxCommand CancelCommand => new MvxCommand<string>((msg) =>
        {
            _cancelMsg = msg;
        });

        /// <summary>
        /// Same steps as DroidSendMsgCommand but reads the bound ChatMessage, so on iOS the @-name
        /// that AtUserCommand placed there starts the message.
        /// </summary>
        public IMvxCommand SendMsgCommand => new MvxCommand(() =>
        {
            if (string.IsNullOrWhiteSpace(ChatMessage) || _chatStatus == AppConstants.ChatStatus.Reconnecting || _chatStatus == AppConstants.ChatStatus.Blocked)
                return;

            lock (obj)
            {
                var message = new MessageModel()
                {
                    Id = 1,
                    Message = ChatMessage,
                    MessageId = Guid.NewGuid().ToString(),
                    DisplayName = AppConstants.AppSettings.UserName,
                    IsSpeaker = IsSpeaker,
                    IsPortraitMode = true,
                    MessageType = AppConstants.MessageType.Text
                };

                ChatData.Add(message);
                Send(ChatMessage, null, null, message.MessageId, AppConstants.DeviceService.Language);
                ChatMessage = null;
                ReceiveMessageEvent?.Invoke(this, EventArgs.Empty);
            }
        });



        public Command BackCommand => new Command(() => _navigationService.Close(this));




        #region 大家都在看
        /// <summary>
        /// Creates the viewer-count hub once per view model, when the setting is on and a URL
        /// exists. The listened method name is the tenancy name, a literal 0, then the live id,
        /// e.g. tenancy T and id 42 give "T042".
        /// </summary>
        private async Task GetRealTimes()
        {
            if (!_showWatchUserNumber)
            {
                return;
            }

            var realTimesSignalR = AppConstants.AppSettings.RealTimesSignalR;
            // The check on an existing connection keeps a second call from opening another one.
            if (string.IsNullOrWhiteSpace(realTimesSignalR) || _hubConnectionRealTimes != null)
                return;

            _hubConnectionRealTimes = new HubConnectionBuilder()
                    .WithUrl(realTimesSignalR)
                    .WithAutomaticReconnect(new RandomRetryPolicy())
                    .Build();

            _hubConnectionRealTimes.On<RealTiemsModel>($"{AppConstants.AppTemplate.TenancyName}0{_liveListModel.Id}", (message =>
            {
                // A count of 0 hides the label; up to 9999 shows the raw count; larger counts are
                // divided by 10000 and rounded to one decimal, e.g. 12345 shows as 1.2 with the
                // ten-thousands suffix.
                if (message.TotalViewer == 0)
                {
                    RealTimes = null;
                }
                else
                    RealTimes = message.TotalViewer > 9999 ? $"{Math.Round(Convert.ToDouble(message.TotalViewer) / 10000, 1)}万观看" : $"{message.TotalViewer}观看";
            }));
            // A failed start propagates to Initialize.
            await _hubConnectionRealTimes.StartAsync();
        }
        #endregion

        #region 断开连接
        /// <summary>
        /// Stops, disposes and nulls each connection that exists; nulling lets GetRealTimes build a
        /// fresh viewer hub if it is called again.
        /// </summary>
        private async Task ReleaseSignalr()
        {
            if (_hubConnection != null)
            {
                _hubConnection.Closed -= HubConnection_Closed;
                await _hubConnection.StopAsync();
                await _hubConnection.DisposeAsync();
                _hubConnection = null;
            }

            if (_hubConnectionRealTimes != null)
            {
                await _hubConnectionRealTimes.StopAsync();
                await _hubConnectionRealTimes.DisposeAsync();
                _hubConnectionRealTimes = null;
            }
        }
        #endregion

        #region GetSetting
        /// <summary>
        /// Clears SignalrConnFailed, fetches the room settings for this live id, then starts
        /// ConnSignalR without awaiting it; a SignOut response goes to login and any other failure
        /// sets SignalrConnFailed.
        /// </summary>
        private async Task GetSetting()
        {
            if (!EnabledChat)
                return;

            SignalrConnFailed = false;
            var result = await _liveService.GetSetting(_liveListModel.Id);
            if (result != null && result.Success)
            {
                _signalrSetting = result.Result;
                ConnSignalR();
            }
            else if (result.ErrorDto.SignOut)
            {
                await CommonHelper.Login("请先登录");
            }
            else
            {
                SignalrConnFailed = true;
            }
        }
        #endregion

        #region SignalR
        /// <summary>
        /// This is async void, so Initialize does not wait for the connection. Any failure while
        /// building, starting or joining is logged to App Center and sets SignalrConnFailed.
        /// </summary>
        private async void ConnSignalR()
        {

            try
            {
                // With the random retry policy, a dropped link raises Reconnecting and then
                // Reconnected, until the policy returns null.
                _hubConnection = new HubConnectionBuilder()
                    .WithUrl(_signalrSetting.RealTimeChatUrl)
                    .WithAutomaticReconnect(new RandomRetryPolicy())
                    .Build();

                #region 收到聊天消息
                _hubConnection.On<SignalrSaidMessage>("Said", msg =>
                {
                    lock (obj)
                    {
                        // Empty messages are discarded before any parsing.
                        if (msg == null || string.IsNullOrWhiteSpace(msg.Message))
                            return;

                        // Flags arrive as strings; any value TryParse rejects, such as null,
                        // counts as false.
                        bool.TryParse(msg.IsSpeaker, out var isSpeaker);
                        bool.TryParse(msg.IsAdaptivecard, out var isAdaptivecard);
                        // Card messages appear as a fixed placeholder text and bypass the dedupe
                        // check below.
                        if (isAdaptivecard)
                        {
                            ChatData.Add(new MessageModel
                            {
                                Message = "暂不支持的消息类型",
                                DisplayName = msg.User,
                                MessageId = msg.MessageId,
                                IsSpeaker = isSpeaker,
                                IsPortraitMode = true,
                                MessageType = AppConstants.MessageType.Text,
                                UserId = msg.SpeakerId
                            });
                            ReceiveMessageEvent?.Invoke(this, EventArgs.Empty);
                            return;
                        }



                        // Only the last item is compared, which catches the echo of a message this
                        // user just sent: after sending id X, a Said with id X is ignored while X
                        // is still last. Null or empty ids compare equal but are never treated as
                        // duplicates.
                        if (string.Equals(ChatData.LastOrDefault()?.MessageId, msg.MessageId))
                        {
                            if (!String.IsNullOrEmpty(msg.MessageId))
                                return;
                        }
                        var model = new MessageModel
                        {
                            Message = msg.Message,
                            DisplayName = msg.User,
                            MessageId = msg.MessageId,
                            IsPortraitMode = true,
                            IsSpeaker = isSpeaker,
                            MessageType = AppConstants.MessageType.Text,
                            UserId = msg.SpeakerId
                        };

                        // Only other users' messages get an @ command, so users cannot mention
                        // themselves.
                        if (msg.SpeakerId != _userId)
                            model.AtUserCommand = AtUserCommand;

                        ChatData.Add(model);
                        ReceiveMessageEvent?.Invoke(this, EventArgs.Empty);
                    }
                });
                #endregion

                #region 撤回
                // Removes the first entry with that id; unknown ids are ignored.
                _hubConnection.On<string>("Recall", messageId =>
                {
                    lock (obj)
                    {
                        var remove = ChatData.Where(x => x.MessageId == messageId).FirstOrDefault();
                        if (remove != null)
                            ChatData.Remove(remove);
                    }
                });
                #endregion

                #region 接收禁言状态
                // Ignores events for other users. Muting also clears any draft, which disables the
                // send button through ChatMessage's setter.
                _hubConnection.On<long, bool>("BlockStatusChanged", (userId, blocked) =>
                {
                    if (userId != _userId)
                        return;

                    _chatStatus = blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Normal;
                    if (blocked)
                    {
                        ChatMessage = null;
                        InputStatus = "你已被禁言";
                    }

                    else
                    {
                        _chatStatus = AppConstants.ChatStatus.Normal;
                        InputStatus = "聊天";
                    }
                });
                #endregion

                #region 有人入群
                // Adds a join notice without raising ReceiveMessageEvent; the room code and user
                // id arguments are not read.
                _hubConnection.On<String, String, int>("AddedGroup", (roomCode, joinedUserName, userID) =>
                {
                    lock (obj)
                    {
                        ChatData.Add(new MessageModel
                        {
                            Message = joinedUserName + " 进入直播间",
                            MessageType = AppConstants.MessageType.AddedGroup
                        });
                    }
                });
                #endregion

                #region 收到 @ 某人消息
                // Keeps only the first mention of this user: later mentions do not overwrite
                // AtMsgId while it holds a value.
                _hubConnection.On<string, string, long>("AtUser", (roomId, messageId, userId) =>
                {
                    if (_userId == userId && string.IsNullOrWhiteSpace(AtMsgId))
                    {
                        AtMsgId = messageId;
                    }
                });
                #endregion


                // Reconnecting blocks sending; Reconnected rejoins the room and reloads the
                // profile.
                _hubConnection.Reconnected += HubConnection_Reconnected;
                _hubConnection.Reconnecting += HubConnection_Reconnecting;

                // The room is joined only after the connection starts; the join announcement is
                // sent only for logged-in users, with the id as a string.
                await _hubConnection.StartAsync();
                await _hubConnection.InvokeAsync("joinRoom", _signalrSetting.RealTimeChatRoomId);
                if (AppConstants.AppSettings.HasLogined)
                    await _hubConnection.InvokeAsync("AddedGroup", _signalrSetting.RealTimeChatRoomId, AppConstants.AppSettings.UserName, _userId.ToString());
            }
            catch (Exception ex)
            {
                // Any failure from building through joining ends here and is reported through
                // SignalrConnFailed.
                Crashes.TrackError(ex);
                SignalrConnFailed = true;
            }
        }
        #endregion

        /// <summary>
        /// Waits a random 0 to 4 whole seconds, since Next excludes its upper bound of 5, and does
        /// nothing else.
        /// </summary>
        private async Task HubConnection_Closed(Exception arg)
        {
            await Task.Delay(new Random().Next(0, 5) * 1000);
        }

        #region 重连相关
        /// <summary>
        /// Puts chat into Reconnecting so the send commands return early, and shows the
        /// reconnecting prompt.
        /// </summary>
        private Task HubConnection_Reconnecting(Exception arg)
        {
            InputStatus = "重连中...";
            _chatStatus = AppConstants.ChatStatus.Reconnecting;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Acts only when the Reconnecting handler ran first. Reconnected is not a state the send
        /// commands reject, so sending resumes at once. The rejoin and GetUserData are not awaited,
        /// and GetUserData may set Blocked again.
        /// </summary>
        private Task HubConnection_Reconnected(string arg)
        {
            if (_chatStatus == AppConstants.ChatStatus.Reconnecting)
            {
                InputStatus = "聊天";
                _chatStatus = AppConstants.ChatStatus.Reconnected;
                _hubConnection.InvokeAsync("joinRoom", _signalrSetting.RealTimeChatRoomId);
                GetUserData();
            }
            return Task.CompletedTask;
        }
        #endregion

        #region 发送消息
        async void Send(string message, string attachmentName, string attachmentUrl, string messageId, string language)
        {
            try
            {

                await _hubConnection.InvokeAsync("SendMessage", _signalrSetting.RealTimeChatRoomId, new SignalrSaidMessage
                {
                    RoomId = _signalrSetting.RealTimeChatRoomId,
                    User = AppConstants.AppSettings.UserName,
                    Message = message,
                    AvatarUrl = AppConstants.AppSettings.UserImage,
                    SpeakerId = _userId,
                    AttachmentName = attachmentName,
                    AttachmentUrl = attachmentUrl,
                    IsSpeaker = IsSpeaker.ToString(),
                    MessageId = messageId,
                    Language = language
                });

                if (!String.IsNullOrWhiteSpace(_atUserName) && message.Contains(_atUserName))
                {
                    await _hubConnection.InvokeAsync("AtUser", _signalrSetting.RealTimeChatRoomId, messageId, _atUserId);
                }
            }
            catch
            {

            }
            finally
            {
                _atUserId = 0;
                _atUserName = null;
            }
        }
        #endregion
        /// <summary>
        /// Invoked by SendCommand on iOS instead of opening the input dialog; nothing happens while
        /// it is unset.
        /// </summary>
        public Action AtUserAction { get; set; }
        /// <summary>
        /// Takes a MessageId, finds that message in ChatData and stores its author as the mention
        /// target. On iOS it also puts the @-name in ChatMessage; then it runs SendCommand, which
        /// on other platforms opens the dialog prefilled with it. Offline, muted or reconnecting
        /// states and unknown ids do nothing.
        /// </summary>
        public IMvxCommand AtUserCommand
        {
            get => new MvxCommand<string>(id =>
            {

                if (!ConnectivityHelper.IsConnected || _chatStatus == AppConstants.ChatStatus.Blocked || _chatStatus == AppConstants.ChatStatus.Reconnecting)
                    return;

                var chatData = ChatData.Where(x => x.MessageId == id).FirstOrDefault();
                if (chatData == null)
                    return;

                _atUserId = chatData.UserId;
                _atUserName = "@" + chatData.DisplayName + " ";

                if (Device.RuntimePlatform == "iOS")
                    ChatMessage = _atUserName;

                SendCommand.Execute();
            });
        }

        /// <summary>
        /// Used by both hub connections. NextDouble returns values in [0, 1), so each delay is at
        /// least 0 and just under 10 seconds.
        /// </summary>
        public class RandomRetryPolicy : IRetryPolicy
        {
            private readonly Random _random = new Random();

            public TimeSpan? NextRetryDelay(RetryContext retryContext)
            {
                // If we've been reconnecting for less than a day so far,
                // wait between 0 and 10 seconds before the next reconnect attempt.
                if (retryContext.ElapsedTime < TimeSpan.FromDays(1))
                {
                    return TimeSpan.FromSeconds(_random.NextDouble() * 10);
                }
                else
                {
                    // If we've been reconnecting for a day or more, stop reconnecting.
                    return null;
                }
            }
        }
    }
}

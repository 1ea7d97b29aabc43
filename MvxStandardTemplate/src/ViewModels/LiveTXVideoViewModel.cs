/*
 * Drives a broadcaster's live-push screen. Prepare takes the room model and sets up either a start
 * countdown or a fixed start label. StartPushCommand asks the live service to start the room,
 * hands the returned RTMP address to the push service, and then opens the chat and viewer-count
 * SignalR connections; StopPush and BackCommand undo these steps. Chat messages reach ChatData
 * through hub handlers that share one lock with the local send path. _chatStatus, set by the
 * profile lookup and by the reconnect callbacks, gates every send. A one-second timer formats the
 * elapsed push time, and ViewDestroy tears down both hub connections.
 */
using Acr.UserDialogs;
using AiForms.Dialogs;
using AiForms.Dialogs.Abstractions;
using SkiaSharp;
using AppConstants = MvxStandardTemplate.AppConstants;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Pages;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using Xamarin.Essentials;
using Xamarin.Forms;
using Console = System.Console;
using MvvmCross;
using MvxStandardTemplate.Services.Me;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// The room model arrives through Prepare, which has to run before any command is used, because
    /// most commands read _liveListModel.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class LiveTXVideoViewModel : MvxViewModel<LiveListModel>
    {
        #region 属性
        /// <summary>
        /// Placeholder text for the chat input. It reads "聊天" in the normal state, is replaced
        /// while the user is blocked or reconnecting, and is restored after a successful reconnect.
        /// </summary>
        private string _inputStatus = "聊天";
        /// <summary>
        /// 输入框状态
        /// </summary>
        public string InputStatus
        {
            get => _inputStatus;
            set => SetProperty(ref _inputStatus, value);
        }

        /// <summary>
        /// Target of a pending @ mention. AtUserCommand sets it, SendCommand reads it to prefill
        /// the dialog, Send reads it to decide whether to send the mention call, and Send's finally
        /// block clears it.
        /// </summary>
        private long _atUserId;
        private string _atUserName;

        private string _atMsgId;
        /// <summary>
        /// 被艾特的消息ID
        /// </summary>
        public string AtMsgId
        {
            get => _atMsgId;
            set => SetProperty(ref _atMsgId, value);
        }
        /// <summary>
        /// 水印图片本地路径
        /// </summary>
        public string WaterMarkLocalPath { get; set; }
        private bool _isTencentCloud;
        /// <summary>
        /// 推流是否用的腾讯云推流
        /// </summary>
        public bool IsTencentCloud 
        { 
            get => _isTencentCloud; 
            set => SetProperty(ref _isTencentCloud, value); 
        }

        private bool _signalrConnFailed;
        /// <summary>
        /// signalr 连接是否失败
        /// </summary>
        public bool SignalrConnFailed
        {
            get => _signalrConnFailed; 
            set => SetProperty(ref _signalrConnFailed, value); 
        }
        private Rectangle _waterMarkRectangle;
        /// <summary>
        /// 水印位置坐标
        /// </summary>
        public Rectangle WaterMarkRectangle
        {
            get => _waterMarkRectangle; 
            set => SetProperty(ref _waterMarkRectangle, value); 
        }
        private string _waterMarkUrl;
        /// <summary>
        /// 水印url
        /// </summary>
        public string WaterMarkUrl
        {
            get => _waterMarkUrl;
            set => SetProperty(ref _waterMarkUrl, value);
        }
        private string _userImage;
        /// <summary>
        /// 用户头像
        /// </summary>
        public string UserImage
        {
            get => _userImage; 
            set => SetProperty(ref _userImage, value); 
        }
        private string _userName;
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }
        private bool _onlyAudioPush;
        /// <summary>
        /// 只推音频
        /// </summary>
        public bool OnlyAudioPush
        {
            get => _onlyAudioPush; 
            set
            {
                SetProperty(ref _onlyAudioPush, value);
                // Switching to audio-only saves the current watermark flags and hides the
                // watermark; switching back restores the saved pair. For example, if the watermark
                // was visible and enabled, both flags are false during audio-only and both are
                // true again afterwards. If audio-only was never turned on, the saved flags still
                // hold their default false.
                if (value)
                {
                    isWaterMarkVisableOld = IsWaterMarkVisable;
                    isWaterMarkEnableOld = IsWaterMarkEnable;
                    IsWaterMarkVisable = IsWaterMarkEnable = false;
                }
                else
                {
                    IsWaterMarkVisable = isWaterMarkVisableOld;
                    IsWaterMarkEnable = isWaterMarkEnableOld;
                }
            }
        }

        /// <summary>
        /// 水印是否可见Old
        /// </summary>
        private bool isWaterMarkVisableOld;
        /// <summary>
        /// 水印是否启用Old
        /// </summary>
        private bool isWaterMarkEnableOld;
        private bool _isWaterMarkEnable;
        /// <summary>
        /// 水印是否可用
        /// </summary>
        public bool IsWaterMarkEnable
        {
            get => _isWaterMarkEnable; 
            set => SetProperty(ref _isWaterMarkEnable, value); 
        }
        private bool _isWaterMarkVisable;
        /// <summary>
        /// 水印是否可见
        /// </summary>
        public bool IsWaterMarkVisable
        {
            get => _isWaterMarkVisable; 
            set => SetProperty(ref _isWaterMarkVisable, value); 
        }

        private bool _enabledChat;
        /// <summary>
        /// 允许聊天
        /// </summary>
        public bool EnabledChat
        {
            get => _enabledChat;
            set => SetProperty(ref _enabledChat, value);
        }
        private bool _allowShare;
        /// <summary>
        /// 允许分享
        /// </summary>
        public bool AllowShare
        {
            get => _allowShare;
            set => SetProperty(ref _allowShare, value); 
        }
        private AppConstants.LiveState _liveState;
        /// <summary>
        /// 直播状态
        /// </summary>
        public AppConstants.LiveState LiveState
        {
            get => _liveState;
            set => SetProperty(ref _liveState, value); 
        }
        private string _startTime;
        /// <summary>
        /// 开始直播时间
        /// </summary>
        public string StartTime
        {
            get => _startTime;
            set => SetProperty(ref _startTime, value); 
        }
        private Thickness _layoutMargin;
        /// <summary>
        /// 控制界面上的按钮距底部距离
        /// </summary>
        public Thickness LayoutMargin
        {
            get => _layoutMargin; 
            set => SetProperty(ref _layoutMargin, value); 
        }
        private LayoutOptions _hLayoutOptions = LayoutOptions.Center;
        /// <summary>
        /// 水平方向的layoutoption
        /// </summary>
        public LayoutOptions HLayoutOptions
        {
            get => _hLayoutOptions; 
            set => SetProperty(ref _hLayoutOptions, value); 
        }
        private LayoutOptions _vLayoutOptions = LayoutOptions.EndAndExpand;
        /// <summary>
        /// 竖直方向的layoutoption
        /// </summary>
        public LayoutOptions VLayoutOptions
        {
            get => _vLayoutOptions; 
            set => SetProperty(ref _vLayoutOptions, value); 
        }
        private bool _isStarted;
        /// <summary>
        /// 是否已开始直播
        /// </summary>
        public bool IsStarted 
        { 
            get => _isStarted; 
            set => SetProperty(ref _isStarted, value); 
        }
        private string _liveTime = "00:00:00";
        /// <summary>
        /// Counts the one-second ticks since the push started. StopPush resets it to zero.
        /// </summary>
        private int _timeCount;
        /// <summary>
        /// 已直播时长
        /// </summary>
        public string LiveTimer
        {
            get => _liveTime;
            set => SetProperty(ref _liveTime, value);
        }
        private string _realTimes;
        /// <summary>
        /// 实时在看
        /// </summary>
        public string RealTimes
        {
            get => _realTimes;
            set => SetProperty(ref _realTimes, value);
        }
        private string _watermarkImgSource = "watermark_close";
        /// <summary>
        /// 设置水印图片
        /// </summary>
        public string WatermarkImgSource
        {
            get => _watermarkImgSource;
            set => SetProperty(ref _watermarkImgSource, value);
        }
        /// <summary>
        /// Draft text kept by CancelCommand when the input dialog closes without sending. It
        /// prefills the next dialog when no mention is pending.
        /// </summary>
        private string _cancelMsg;

        /// <summary>
        /// Formatted start-time label built in Prepare. It becomes StartTime when no countdown is
        /// running.
        /// </summary>
        private string _startLiveTime;
        private bool _loadingAnimate;
        /// <summary>
        /// 是否播放动画
        /// </summary>
        public bool LoadingAnimate
        {
            get => _loadingAnimate;
            set => SetProperty(ref _loadingAnimate, value);
        }

        /// <summary>
        /// 切换摄像头
        /// </summary>
        public IMvxCommand SwitchCameraCommand => new MvxCommand(() =>
        {
            _tXLiveService.SwitchCamera();
        });

        /// <summary>
        /// 切换推流模式
        /// </summary>
        public IMvxCommand SwitchAudioOrVideoPushCommand => new MvxCommand(() => {
            // The toggle goes through the OnlyAudioPush setter, so the watermark flags are saved
            // or restored as a side effect.
            OnlyAudioPush = !OnlyAudioPush;
        });

        /// <summary>
        /// 开始推流
        /// </summary>
        public IMvxCommand StartPushCommand => new MvxCommand(async () => {
            // The order of steps matters. The server starts the room first and returns the RTMP
            // address. The local pusher starts only with a non-empty address. Chat and viewer
            // counts are fetched only after IsStarted is set.
            try
            {
                // Ignores a second tap while a push is already running.
                if (IsStarted) return;
                UserDialogs.Instance.ShowLoading("启动中");
                var result = await _liveService.StartLive(_liveListModel.Id);
                // Hidden here so the failure toasts below are not covered by the loading
                // indicator. The finally block hides it again for the path where StartLive throws.
                UserDialogs.Instance.HideLoading();
                if (!result.Success)
                {
                    UserDialogs.Instance.Toast("启动推送服务器失败");
                    return;
                }

                // Result is dereferenced here, so a success reply with no Result throws and is
                // caught below.
                if (string.IsNullOrEmpty(result.Result.RTMPInfo))
                {
                    UserDialogs.Instance.Alert("推流地址为空", "开始直播失败", "确定");
                    return;
                }
                // When the local pusher cannot start, IsStarted stays false, so StopPush remains a
                // no-op.
                var success = _tXLiveService.StartPusher(result.Result?.RTMPInfo);
                if (!success)
                {
                    UserDialogs.Instance.Toast("启动推流失败");
                    return;
                }

                IsStarted = true;
                MessagingCenter.Send(App.AppInstance, "WillReleaseLiveDetailPage");
                // System.Timers.Timer raises Elapsed on a thread-pool thread every 1000 ms, so
                // LiveTimer is updated off the UI thread.
                _liveTimer = new System.Timers.Timer() { Interval = 1000 };
                _liveTimer.Elapsed += LiveTimer_Elapsed;
                _liveTimer.Start();
                // The start countdown is no longer needed once the room is live. Clearing
                // StartTime removes the countdown or start label from the view.
                _countdownTimer?.Stop();
                _countdownTimer = null;
                StartTime = null;
                //开始直播后才获取配置信息，聊天室信息及实时在线信息
                await Task.WhenAll(GetSetting(), GetRealTimes());
            }
            catch (Exception ex)
            {
                // Exceptions from any step are reported to App Center Crashes before the toast is
                // shown.
                Crashes.TrackError(ex);
                UserDialogs.Instance.Toast("开始直播失败");
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        });

        /// <summary>
        /// 停止推流
        /// </summary>
        public IMvxCommand StopPushCommand => new MvxCommand(() => {
            StopPush();
        });

        /// <summary>
        /// 退出
        /// </summary>
        public IMvxCommand BackCommand => new MvxCommand(async () => {
            // Only an active push asks for confirmation. A cancelled confirmation leaves
            // everything running.
            if (_tXLiveService.IsPushing)
            {
                var result = await UserDialogsHelper.ShowConfirmAsync("正在直播中，关闭页面将会停止推流！", "确定", "取消");
                if (!result) return;
            }
            // StopPush does nothing when no push was started. The countdown timer is stopped here
            // because StopPush leaves it alone. Orientation is forced back to portrait before the
            // page closes.
            StopPush();
            _countdownTimer?.Stop();
            _countdownTimer = null;
            _tXLiveService.ForcePortaitAndLockOrientation();
            _navigationService.Close(this);
        });

        /// <summary>
        /// 重新获取signalr的配置
        /// </summary>
        public IMvxCommand GetSignalrSettingsCommand => new MvxAsyncCommand(GetSetting);

        /// <summary>
        /// ViewDestroy
        /// </summary>
        /// <param name="viewFinishing">是否直接关闭页面</param>
        /// <returns></returns>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Releases both SignalR connections. ReleaseSignalr returns a Task that is not awaited
            // here, so the teardown finishes after this method returns.
            base.ViewDestroy(viewFinishing);
            ReleaseSignalr();
        }

        #endregion
        #region 私有变量
        /// <summary>
        /// 直播间
        /// </summary>
        private LiveListModel _liveListModel;
        /// <summary>
        /// 直播计时器
        /// </summary>
        private System.Timers.Timer _liveTimer;
        /// <summary>
        /// 开播倒计时
        /// </summary>
        private System.Timers.Timer _countdownTimer;
        /// <summary>
        /// Live服务     
        /// </summary>
        private readonly ILiveService _liveService;
        /// <summary>
        /// 腾讯云直播服务
        /// </summary>
        private readonly ITXLiveService _tXLiveService;
        /// <summary>
        /// 导航
        /// </summary>
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// The current user's id, read once at construction. It is compared with incoming SpeakerId
        /// values and AtUser targets, and it is sent as SpeakerId.
        /// </summary>
        private readonly int _userId;
        /// <summary>
        /// Lock held around every ChatData addition and removal, both in the hub handlers and in
        /// SendMsgCommand. SignalR client callbacks arrive on threads other than the UI thread.
        /// </summary>
        private readonly object obj = new object();

        #endregion
        #region 构造函数
        public LiveTXVideoViewModel(ITXLiveService tXLiveService,
            IMvxNavigationService navigationService,
            ILiveService liveService)
        {
            _tXLiveService = tXLiveService;
            _navigationService = navigationService;
            _liveService = liveService;
            // Places the buttons 131 units above the bottom, centred horizontally and pushed to
            // the end vertically. ChatData is created here so the hub handlers never see null.
            LayoutMargin = new Thickness(0, 0, 0, 131);
            VLayoutOptions = LayoutOptions.EndAndExpand;
            HLayoutOptions = LayoutOptions.Center;
            _userId = AppConstants.AppSettings.UserId;
            ChatData = new MvxObservableCollection<MessageModel>();
        }
        #endregion

        public override async Task Initialize()
        {
            // Awaits the profile lookup so _chatStatus and the speaker flag reflect the profile
            // before Initialize completes.
            await Task.WhenAll(GetUserData());
        }


        private async Task GetUserData()
        {
            // Guests are skipped, so _chatStatus keeps its default value.
            if (!AppConstants.AppSettings.HasLogined) return;
            var meService = Mvx.IoCProvider.Resolve<IAccountService>();
            var result = await meService.GetUserProfileAsync();
            if (result != null && result.Success)
            {
                // A blocked user gets ChatStatus.Blocked, which SendCommand and SendMsgCommand
                // check, and the input shows the blocked text. Otherwise the status becomes
                // Normal, which also replaces the Reconnected status after a reconnect.
                _chatStatus = result.Result.Blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Normal;
                if (result.Result.Blocked) InputStatus = "你已被禁言";
                AppConstants.AppSettings.IsSpeaker = result.Result.IsSpeaker;
            }
            else
            {
                // Only a failure flagged SignOut leads to the login prompt. Other failures keep
                // the current status.
                if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
            }
        }
        /// <summary>
        /// 停止推流
        /// </summary>
        private async void StopPush()
        {
            // Does nothing unless a push was started, so both Back and Stop can call it.
            if (!IsStarted) return;
            UserDialogs.Instance.ShowLoading("结束中");
            // The server is told to stop first, then the local pusher. Resetting _timeCount makes
            // the next start count from zero.
            await _liveService.StopLive(_liveListModel.Id);
            UserDialogs.Instance.HideLoading();
            _tXLiveService.StopPusher();
            _timeCount = 0;
            _liveTimer.Stop();
            _liveTimer = null;
            IsStarted = false;
            LiveTimer = "00:00:00";
            LiveState = AppConstants.LiveState.WatchReview;
        }

        /// <summary>
        /// 直播计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LiveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick adds one second, and the count is shown as hours, minutes and seconds. For
            // example, 3725 ticks give 01:02:05.
            _timeCount++;
            var timeSpan = new TimeSpan(0, 0, _timeCount);
            LiveTimer = string.Format("{0:00}:{1:00}:{2:00}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
        }

        /// <summary>
        /// 开播倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CountdownTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The hour part uses the total whole hours, so a start more than a day away counts
            // the days as hours; e.g. 1 day 2 h 5 min left shows "26小时 5分钟 …".
            var timeSpan = _liveListModel.StartTime.Subtract(DateTime.Now);
            // Below one hour the minutes decide the format: 5 min 3 s shows "5分钟 3秒 后开播", while 42
            // s shows only the seconds.
            if (timeSpan.TotalHours >= 1) StartTime = $"{(int)timeSpan.TotalHours}小时 {timeSpan.Minutes}分钟 {timeSpan.Seconds}秒 后开播";
            else if (timeSpan.Minutes > 0) StartTime = $"{timeSpan.Minutes}分钟 {timeSpan.Seconds}秒 后开播";
            else StartTime = $"{timeSpan.Seconds}秒 后开播";

            // This check runs after formatting, so the last tick writes a label and then clears
            // it. The timer stops itself once the start time has passed.
            if (timeSpan.TotalSeconds <= 0)
            {
                _countdownTimer.Stop();
                _countdownTimer = null;
                StartTime = null;
            }
        }

        /// <summary>
        /// 开播后才获取实时在看人数
        /// </summary>
        /// <returns></returns>
        private async Task GetRealTimes()
        {
            //获取实时在看
            var realTimesSignalR = AppConstants.AppSettings.RealTimesSignalR;
            // A blank URL in the settings disables viewer counts, and an existing connection is
            // kept, so at most one viewer-count connection is built per view model.
            if (string.IsNullOrWhiteSpace(realTimesSignalR) || _hubConnectionRealTimes != null) return;
            _hubConnectionRealTimes = new HubConnectionBuilder()
                .WithUrl(realTimesSignalR)
                .WithAutomaticReconnect(new RandomRetryPolicy())
                .Build();

            // The hub method name is the tenancy name, a literal 0 and the room id. For example,
            // tenancy "abc" with room 15 gives "abc015".
            _hubConnectionRealTimes.On<RealTiemsModel>($"{AppConstants.AppTemplate.TenancyName}0{_liveListModel.Id}", (message) =>
            {
                // Zero viewers clears the label, and up to 9999 it reads " | 9999观看". Above that
                // the count is shown in units of ten thousand, rounded to one decimal with
                // Math.Round's default midpoint rule. For example, 12345 gives " | 1.2万观看".
                if (message.TotalViewer == 0)
                {
                    RealTimes = null;
                }
                else
                    RealTimes = message.TotalViewer > 9999 ? $" | {Math.Round(Convert.ToDouble(message.TotalViewer) / 10000, 1)}万观看" : $" | {message.TotalViewer}观看";
            });

            // Started only after the handler is registered, so the first update is not missed.
            await _hubConnectionRealTimes.StartAsync();
        }

        /// <summary>
        /// 释放signalr
        /// </summary>
        private async Task ReleaseSignalr()
        {
            // The chat connection is stopped and disposed first, then the viewer-count one. Both
            // fields are set to null, so a later ConnSignalR or GetRealTimes builds fresh
            // connections.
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
        /// <summary>
        /// 聊天室配置
        /// </summary>
        private SettingDto _signalrSetting;
        /// <summary>
        /// The chat connection built by ConnSignalR, replaced after each successful GetSetting.
        /// _hubConnectionRealTimes carries only viewer counts.
        /// </summary>
        private HubConnection _hubConnection;
        private HubConnection _hubConnectionRealTimes;

        /// <summary>
        /// 设置水印
        /// </summary>
        public IMvxCommand SetWatermarkCommand => new MvxCommand(() =>
        {
            // Without a local watermark image the toggle does nothing.
            if (string.IsNullOrEmpty(WaterMarkLocalPath)) return;
            IsWaterMarkVisable = !IsWaterMarkVisable;
            WatermarkImgSource = IsWaterMarkVisable ? "watermark" : "watermark_close";
            // The x passed to the pusher is X minus Width; y, width and height are passed
            // unchanged. For example, X 300 and Width 80 give an x of 220.
            _tXLiveService.SetWatermark(WaterMarkLocalPath, IsWaterMarkVisable, (WaterMarkRectangle.X - WaterMarkRectangle.Width, WaterMarkRectangle.Y, WaterMarkRectangle.Width, WaterMarkRectangle.Height));
        });

        /// <summary>
        /// 获取聊天室配置
        /// </summary>
        /// <returns></returns>
        private async Task GetSetting()
        {
            // No settings are fetched when the room or the app-wide interaction setting disallows
            // chat.
            if (!EnabledChat) return;
            // Cleared before each attempt, so a retry through GetSignalrSettingsCommand drops the
            // earlier failure until the new outcome is known.
            SignalrConnFailed = false;
            var result = await _liveService.GetSetting(_liveListModel.Id);
            if (result != null && result.Success)
            {
                _signalrSetting = result.Result;
                // ConnSignalR is async void, so GetSetting returns before the connection is up.
                // Connection errors set SignalrConnFailed from ConnSignalR's own catch.
                ConnSignalR();
            }
            else
            {
                // A sign-out error sends the user to login without flagging a connection failure.
                // Any other failure sets SignalrConnFailed.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                SignalrConnFailed = true;
            }
        }
        /// <summary>
        /// 连接signalr
        /// </summary>
        private async void ConnSignalR()
        {
            try
            {
                // The connection of an earlier start (or a failed try) is stopped first, so its
                // handlers do not add each message again.
                if (_hubConnection != null) await _hubConnection.DisposeAsync();
                // The chat URL comes from the settings stored by GetSetting, and automatic
                // reconnects follow RandomRetryPolicy.
                _hubConnection = new HubConnectionBuilder()
                .WithUrl(_signalrSetting.RealTimeChatUrl)
                .WithAutomaticReconnect(new RandomRetryPolicy())
                .Build();

                //添加聊天消息处理
                _hubConnection.On<SignalrSaidMessage>("Said", (msg) =>
                {
                    lock (obj)
                    {
                        // Null or blank messages are dropped. IsSpeaker and IsAdaptivecard arrive
                        // as strings and parse to false when they are missing or malformed.
                        if (msg == null || string.IsNullOrWhiteSpace(msg.Message)) return;
                        bool.TryParse(msg.IsSpeaker, out var speaker);
                        bool.TryParse(msg.IsAdaptivecard, out var isAdaptivecard);
                        // Adaptive-card messages are shown as a placeholder text message with no @
                        // reply command, and the event is raised inside the lock.
                        if (isAdaptivecard)
                        {
                            ChatData.Add(new MessageModel
                            {
                                Message = "暂不支持的消息类型",
                                DisplayName = msg.User,
                                MessageId = msg.MessageId,
                                IsSpeaker = speaker,
                                IsPortraitMode = true,
                                MessageType = AppConstants.MessageType.Text,
                                UserId = msg.SpeakerId
                            });
                            ReceiveMessageEvent?.Invoke(this, EventArgs.Empty);
                            return;
                        }

                        //如果信息重复（AtUserCommand 会向信息源中加入重复消息）
                        if (string.Equals(ChatData.LastOrDefault()?.MessageId, msg.MessageId))
                        {
                            // A message added by SendMsgCommand carries the same Guid that the hub
                            // echoes back, so the echo is dropped if that message is still the
                            // last item. Two null or empty ids do not count as a duplicate.
                            if (!string.IsNullOrEmpty(msg.MessageId)) return;
                        }

                        var messageModel = new MessageModel
                        {
                            Message = msg.Message,
                            DisplayName = msg.User,
                            MessageId = msg.MessageId,
                            IsSpeaker = speaker,
                            MessageType = AppConstants.MessageType.Text,
                            UserId = msg.SpeakerId
                        };

                        // Only other people's messages get AtUserCommand, so users cannot mention
                        // their own messages.
                        if (msg.SpeakerId != _userId)
                            messageModel.AtUserCommand = AtUserCommand;

                        ChatData.Add(messageModel);
                    }
                    // Raised after the lock is released, so view handlers run outside it.
                    ReceiveMessageEvent?.Invoke(this, EventArgs.Empty);
                });

                //添加消息撤回处理
                _hubConnection.On<string>("Recall", (messageId) =>
                {
                    lock (obj)
                    {
                        // Removes the first message with the recalled id. An unknown id is
                        // ignored.
                        var message = ChatData.Where(x => x.MessageId == messageId).FirstOrDefault();
                        if (message != null) ChatData.Remove(message);
                    }
                });

                //添加点赞处理
                _hubConnection.On<string>("Loved", (roomId) =>
                {
                    // A like from any viewer starts the same animation as ThumbUpCommand.
                    LoadingAnimate = true;
                });

                //添加用户进入直播间通知处理
                _hubConnection.On<string, string, int>("AddedGroup", (roomCode, joinedUserName, userID) =>
                {
                    lock (obj)
                    {
                        ChatData.Add(new MessageModel
                        {
                            Message = $"{joinedUserName} 进入直播间",
                            MessageType = AppConstants.MessageType.AddedGroup
                        });
                    }
                });

                //标记被艾特的用户
                _hubConnection.On<string, string, long>("AtUser", (roomId, messageId, userId) =>
                {
                    // Only mentions of this user are recorded, and only the first one while
                    // AtMsgId is empty.
                    if (_userId == userId && string.IsNullOrWhiteSpace(AtMsgId))
                    {
                        AtMsgId = messageId;
                    }
                });

                // The reconnect handlers switch _chatStatus, which blocks sending while the link
                // is down.
                _hubConnection.Reconnected += HubConnection_Reconnected;

                _hubConnection.Reconnecting += HubConnection_Reconnecting;

                // Handlers are registered before StartAsync so no message is lost. The room is
                // joined before this user is announced with UserName and the id as a string.
                await _hubConnection.StartAsync();
                await _hubConnection.InvokeAsync("joinRoom", _signalrSetting.RealTimeChatRoomId);
                await _hubConnection.InvokeAsync("SendAddedGroupMessage", _signalrSetting.RealTimeChatRoomId, UserName, _userId.ToString());
            }
            catch (Exception ex)
            {
                // A failure while building, starting, joining or announcing marks the chat
                // connection as failed.
                Crashes.TrackError(ex);
                SignalrConnFailed = true;
            }
        }

        /// <summary>
        /// 连接关闭
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private async Task HubConnection_Closed(Exception arg)
        {
            // Waits a random 0 to 4 whole seconds, because Random.Next excludes its upper bound.
            await Task.Delay(new Random().Next(0, 5) * 1000);
        }
        /// <summary>
        /// 自动重连
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private Task HubConnection_Reconnecting(Exception arg)
        {
            // While reconnecting, the input shows "重连中..." and the Reconnecting status blocks both
            // send commands.
            InputStatus = "重连中...";
            _chatStatus = AppConstants.ChatStatus.Reconnecting;
            return Task.CompletedTask;
        }
        /// <summary>
        /// 自动重连成功
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private Task HubConnection_Reconnected(string arg)
        {
            // Acts only if Reconnecting was seen first. It joins the room again and reloads the
            // profile, whose result can turn the status into Blocked or Normal.
            if (_chatStatus == AppConstants.ChatStatus.Reconnecting)
            {
                InputStatus = "聊天";
                _chatStatus = AppConstants.ChatStatus.Reconnected;
                _hubConnection.InvokeAsync("joinRoom", _signalrSetting.RealTimeChatRoomId);
                //重连后重新获取信息，防止身份变化
                GetUserData();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// signalr方法信息
        /// </summary>
        /// <param name="message">信息</param>
        /// <param name="attachmentName">文件名</param>
        /// <param name="attachmentUrl">文件路径</param>
        /// <param name="messageId">messageId</param>
        /// <param name="language">语言</param>
        private async void Send(string message, string attachmentName, string attachmentUrl, string messageId, string language)
        {
            try
            {
                // IsSpeaker is always sent as the string "true". messageId is the same Guid used
                // for the local copy, which lets the Said handler drop the echo.
                await _hubConnection.InvokeAsync("Said", new SignalrSaidMessage
                {
                    RoomId = _signalrSetting.RealTimeChatRoomId,
                    User = AppConstants.AppSettings.UserName,
                    Message = message,
                    AvatarUrl = AppConstants.AppSettings.UserImage,
                    SpeakerId = _userId,
                    AttachmentName = attachmentName,
                    AttachmentUrl = attachmentUrl,
                    IsSpeaker = "true",
                    MessageId = messageId,
                    Language = language
                });

                // The mention call is sent only if the text still contains the "@Name " prefix. If
                // the user deleted the prefix in the dialog, no AtUser notice goes out.
                if (!string.IsNullOrWhiteSpace(_atUserName) && message.Contains(_atUserName))
                {
                    await _hubConnection.InvokeAsync("SendAtUserMessage", _signalrSetting.RealTimeChatRoomId, messageId, _atUserId);
                }
            }
            catch (Exception ex)
            {
                // Send failures are only written to the console, and the local copy stays in
                // ChatData.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // The pending mention ends here whether or not the send succeeded, so the next
                // message is not tagged.
                _atUserName = null;
                _atUserId = 0;
            }

        }

        /// <summary>
        /// 艾特用户命令
        /// </summary>
        public IMvxCommand AtUserCommand => new MvxCommand<string>(id =>
        {
            // Looks up the tapped message by its MessageId. An unknown id does nothing.
            var messageModel = ChatData.Where(x => x.MessageId == id).FirstOrDefault();
            if (messageModel == null) return;
            _atUserId = messageModel.UserId;
            // The name gets a leading @ and a trailing space, and SendCommand uses it as the
            // dialog's initial text.
            _atUserName = $"@{messageModel.DisplayName} ";
            SendCommand.Execute();
        });
        /// <summary>
        /// 输入框对话框
        /// </summary>
        public IMvxCommand SendCommand => new MvxCommand(async () => {
            // No dialog opens while reconnecting or blocked.
            if (_chatStatus == AppConstants.ChatStatus.Reconnecting || _chatStatus == AppConstants.ChatStatus.Blocked) return;
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var screenWidth = displayInfo.Width;
            // The dialog width is the screen's pixel width divided by density. For example, 1080
            // px at density 3 gives 360. A pending mention takes priority over a cancelled draft
            // as the initial text.
            var ret = await Dialog.Instance.ShowAsync<InputDialog>(new InputDialogViewModel()
            {
                ChatMessage = this._atUserName ?? this._cancelMsg,
                DialogWidth = screenWidth / displayInfo.Density,
                SendCommand = SendMsgCommand,
                CancelCommand = CancelCommand
            });
        });

        /// <summary>
        /// 分享
        /// </summary>
        public IMvxCommand ShareCommand => new MvxCommand(async () => {
            // A poster is generated only for white-label apps whose room has a template and an
            // image and is live. The share sheet opens afterwards in every case.
            if (AppConstants.AppTemplate.IsWhiteLabelApp && !string.IsNullOrEmpty(_liveListModel.LiveTemplate)
                && !string.IsNullOrEmpty(_liveListModel.LiveImage) && _liveListModel.IsLive)
            {
                UserDialogsHelper.ShowLoading("生成中");
                if (await AppConstants.DeviceService.CreatePoster(_liveListModel.LiveTemplate, _liveListModel.LiveImage, 
                    _liveListModel.LiveTitle,AppConstants.AppTemplate.InAppLink + StartType.Live.ToString() + "/" + _liveListModel.Id.ToString()))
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

        /// <summary>
        /// 发送聊天信息
        /// </summary>
        public IMvxCommand SendMsgCommand => new MvxCommand<string>(msg => {
            // Blank text and the Reconnecting or Blocked states are rejected before anything is
            // added.
            if (string.IsNullOrWhiteSpace(msg) || _chatStatus == AppConstants.ChatStatus.Reconnecting || _chatStatus == AppConstants.ChatStatus.Blocked) return;
            lock (obj)
            {
                // The message appears at once with a fresh Guid as its MessageId. The same id goes
                // to Send so the hub echo can be recognised.
                var model = new MessageModel
                {
                    Id = 1,
                    Message = msg,
                    MessageId = Guid.NewGuid().ToString(),
                    DisplayName = AppConstants.AppSettings.UserName,
                    IsSpeaker = true,
                    IsPortraitMode = true,
                    MessageType = AppConstants.MessageType.Text
                };
                ChatData.Add(model);
                // Send is async void and is not awaited, so the lock is held only while the call
                // starts.
                Send(msg, null, null, model.MessageId, AppConstants.DeviceService.Language);
            }
        });

        /// <summary>
        /// 取消艾特
        /// </summary>
        public IMvxCommand CancelCommand => new MvxCommand<string>(msg => {
            // Keeps the text from a cancelled dialog so the next SendCommand reopens with it.
            _cancelMsg = msg;
        });

        /// <summary>
        /// 点赞
        /// </summary>
        public MvxCommand ThumbUpCommand => new MvxCommand(() =>
        {
            // Starts the like animation. PlayFinishedCommand sets the flag back to false, because
            // SetProperty raises a change only when the value differs, and a second like could not
            // restart the animation otherwise.
            LoadingAnimate = true;
        });

        public MvxCommand PlayFinishedCommand => new MvxCommand(() =>
        {
            LoadingAnimate = false;
        });

        /// <summary>
        /// 收到信息
        /// </summary>
        public event EventHandler ReceiveMessageEvent;
        /// <summary>
        /// 聊天数据源
        /// </summary>
        public MvxObservableCollection<MessageModel> ChatData { get; set; }
        /// <summary>
        /// 连接状态
        /// </summary>
        private AppConstants.ChatStatus _chatStatus;

        /// <summary>
        /// Prepare
        /// </summary>
        /// <param name="parameter"></param>
        public override void Prepare(LiveListModel parameter)
        {
            // Copies the display values from the room model. UserImage falls back to
            // "default_user" when there is no speaker avatar.
            _liveListModel = parameter;
            LiveState = parameter.LiveState;
            AllowShare = parameter.AllowShare;
            WaterMarkUrl = parameter.WaterMakerUrl;
            IsTencentCloud = parameter.IsTencentCloud;
            UserName = parameter.Speaker?.SpeakerName;
            UserImage = parameter.Speaker?.SpeakerAvatarUrl ?? "default_user";
            // Chat needs both the room's flag and the app-wide interaction setting.
            EnabledChat = parameter.EnabledChat && AppConstants.AppSettings.AllowInteraction;
            // Starts in the current year use the zh-CN month-day pattern plus HH:mm; other years
            // use the zh-CN general date-time pattern. "开播" is appended in both cases.
            _startLiveTime = (parameter.StartTime.Year == DateTime.Now.Year ? 
                parameter.StartTime.ToString("m", new CultureInfo("zh-CN")) + " " +
                parameter.StartTime.ToString("HH:mm")
                : parameter.StartTime.ToString("G", new CultureInfo("zh-CN"))) + "开播";

            // When PlayerStatus is 2, a countdown timer drives StartTime; otherwise the fixed
            // label is shown.
            if (parameter.PlayerStatus == 2)
            {
                // The countdown interval is 1 ms, so Elapsed fires almost continuously until
                // CountdownTimer_Elapsed stops the timer.
                _countdownTimer = new System.Timers.Timer() { Interval = 1 };
                _countdownTimer.Elapsed += CountdownTimer_Elapsed;
                _countdownTimer.Start();
            }
            else
            {
                StartTime = _startLiveTime;
            }
        }

        #region 随机重连
        /// <summary>
        /// 随机重连signalr
        /// </summary>
        public class RandomRetryPolicy : IRetryPolicy
        {
            /// <summary>
            /// 随机数
            /// </summary>
            private readonly Random _random = new Random();
            /// <summary>
            /// 下次重连时间
            /// </summary>
            public TimeSpan? NextRetryDelay(RetryContext retryContext)
            {
                //1天内重连
                if (retryContext.ElapsedTime < TimeSpan.FromDays(1))
                {
                    // Each retry waits a random delay from 0 up to, but not including, 10 seconds,
                    // as long as less than a day has passed since reconnecting began. Returning
                    // null stops the reconnect attempts.
                    return TimeSpan.FromSeconds(_random.NextDouble() * 10);
                }
                else
                {
                    // stop connecting
                    return null;
                }
            }
        }
        #endregion
    }
}

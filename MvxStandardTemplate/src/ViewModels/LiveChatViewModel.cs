/*
 * Runs a live-event chat screen. It loads paged history through the live service, receives
 * real-time messages over a SignalR hub, and sends text, photo, voice and adaptive-card messages.
 * Each outgoing message is added to ChatData as a local model first. Text, photo and voice
 * messages are then posted to the live service and, on success, broadcast on the hub under the
 * same MessageId, so the echo can be recognised when it is the newest item. MySelfChatData is a
 * filtered view used while IsShowOnlyMyself is on, and per-message commands look items up in
 * whichever list is showing. LoadData must run first, because GetSetting fills settingDto and
 * opens the hub that sending, uploading and reconnecting depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Microsoft.AspNetCore.SignalR.Client;
using MvvmCross;
using MvvmCross.Commands;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Services.Speech;
using Plugin.Permissions;
using Xamarin.Forms;
using Xamarin.Essentials;
using Microsoft.AppCenter.Crashes;
using System.IO;
using Acr.UserDialogs;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// The view model stays alive until the app posts "WillReleaseLiveDetailPage"; that message
    /// runs Release, which tears down the hub connection and the playback handler.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class LiveChatViewModel : BaseViewModel
    {
        /// <summary>
        /// Raised by SendMessage before each post, and again (with null sender and args) when the
        /// only-myself view is switched on.
        /// </summary>
        public event EventHandler SpeakerSendEvent;
        /// <summary>
        /// Raised after each hub "Said" message has been added to ChatData.
        /// </summary>
        public event EventHandler GetCommentEvent;
        /// <summary>
        /// Raised after a history page is merged, but only when the load is not a pull-to-refresh
        /// load-more.
        /// </summary>
        public event EventHandler ScrollToEndEvent;

        /// <summary>
        /// Starts as Normal. The profile and the "BlockStatusChanged" hub event move it to or from
        /// Blocked, and the hub reconnect events move it through Reconnecting and Reconnected.
        /// </summary>
        AppConstants.ChatStatus _chatStatus = AppConstants.ChatStatus.Normal;
        string _placeholder = "在此输入内容";
        string _speechImgSource = "speech";
        /// <summary>
        /// Starts with the inactive color because the input starts empty; the ChatMessage setter
        /// switches it after that.
        /// </summary>
        string _btnSendBgColor = Colors.SubTitleColor.ToHex();
        string _onlyShowMyselfImage = "switch_close";
        string _recoderStatusImage = "send";
        /// <summary>
        /// A shared lock for list changes made by the send paths and by the hub "Said" and "Recall"
        /// handlers, which run on hub threads.
        /// </summary>
        readonly object obj = new object();
        bool _isShowSpeech, _isSpeaker, _isUser, _hasSpeakers, _hideSendButton, _isShowOnlyMyself;
        string _chatMessage, _atMsgId;
        /// <summary>
        /// Read once at construction. It is compared with SpeakerId to mark a hub message as sent
        /// by this user, so a user change after construction does not reach this instance.
        /// </summary>
        readonly int _userId = AppConstants.AppSettings.UserId;
        MessageModel _selectedChatItem;
        IMvxCommand _sendCommand;
        IMvxCommand _loadMoreCommand;
        IMvxCommand _onlyShowMySelfCommand;
        /// <summary>
        /// Set by AtUserCommand, and read and then cleared by Send in its finally block.
        /// </summary>
        long _atUserId;
        string _atUserName;
        /// <summary>
        /// Remembers the role passed to LoadData, so RetryCommand can reload with the same role.
        /// </summary>
        bool isSpeaker;
        /// <summary>
        /// True while ReconnectSignalr is waiting on an attempt. ViewAppeared, the OnResume handler
        /// and HubConnection_Closed do nothing while it is set, so attempts are not started twice.
        /// </summary>
        bool isTryingConect = false;
        string _recoderStatusText = "按住 说话";
        string _recoderDialogStatusColor = "#c045526e";
        /// <summary>
        /// Marks a read-aloud that is in progress. PlayVoiceCommand and a new read-aloud cancel it,
        /// dispose it and clear the field.
        /// </summary>
        CancellationTokenSource cts;
        /// <summary>
        /// Fetched once by GetSetting. It supplies the blob container, the hub URL and the room id
        /// that uploads, connecting and sending use.
        /// </summary>
        SettingDto settingDto;
        /// <summary>
        /// The most recent locally created outgoing message; each send path overwrites it.
        /// </summary>
        MessageModel sendMessageDto;
        HubConnection _hubConnection;
        /// <summary>
        /// The message whose voice clip is playing. It is cleared when playback completes or when
        /// another clip starts.
        /// </summary>
        MessageModel _playingModel;
        /// <summary>
        /// Holds the action sheet choices: copy and translate on every platform, plus read-aloud on
        /// iOS.
        /// </summary>
        readonly List<string> actions;
        readonly ILiveService liveService;
        readonly IAudioRecoder audioRecoder;
        readonly ISpeechService speechService;
        /// <summary>
        /// Points to the most recently constructed instance, because the constructor overwrites it.
        /// </summary>
        public static LiveChatViewModel ViewModel { get; set; }
        public AppConstants.ChatStatus ChatStatus
        {
            get => _chatStatus;
            set => SetProperty(ref _chatStatus, value);
        }
        public string Placeholder
        {
            get => _placeholder;
            set => SetProperty(ref _placeholder, value);
        }
        public string SpeechImgSource
        {
            get => _speechImgSource;
            set => SetProperty(ref _speechImgSource, value);
        }
        public bool IsShowSpeech
        {
            get => _isShowSpeech;
            set => SetProperty(ref _isShowSpeech, value);
        }
        public bool IsSpeaker
        {
            get => _isSpeaker;
            set => SetProperty(ref _isSpeaker, value);
        }
        public bool IsUser
        {
            get => _isUser;
            set => SetProperty(ref _isUser, value);
        }
        public bool HasSpeakers
        {
            get => _hasSpeakers;
            set => SetProperty(ref _hasSpeakers, value);
        }
        public bool HideSendButton
        {
            get => _hideSendButton;
            set => SetProperty(ref _hideSendButton, value);
        }
        public bool IsShowOnlyMyself
        {
            get => _isShowOnlyMyself;
            set => SetProperty(ref _isShowOnlyMyself, value);
        }
        /// <summary>
        /// The setter also drives the send button. Null, empty or whitespace text gives the
        /// inactive color, and for speakers it also hides the button. For example, "  " is treated
        /// as blank; "hi" shows the button and uses the main color.
        /// </summary>
        public string ChatMessage
        {
            get => _chatMessage;
            set
            {
                SetProperty(ref _chatMessage, value);
                var hideSendButton = string.IsNullOrWhiteSpace(_chatMessage);
                if (IsSpeaker)
                {
                    HideSendButton = hideSendButton;
                }
                if (hideSendButton)
                {
                    BtnSendBgColor = Colors.SubTitleColor.ToHex();
                }
                else
                {
                    BtnSendBgColor = Colors.MainColor.ToHex();
                }
            }
        }
        /// <summary>
        /// Holds every message shown in the normal view, oldest first; history pages are inserted
        /// at the front and new messages are appended.
        /// </summary>
        public MyObservableCollection<MessageModel> ChatData { get; set; }
        /// <summary>
        /// The list shown while IsShowOnlyMyself is on. OnlyShowMySelfCommand rebuilds it, and live
        /// speaker messages and history pages for that view extend it.
        /// </summary>
        public MyObservableCollection<MessageModel> MySelfChatData { get; set; }
        public string RecoderStatusText
        {
            get => _recoderStatusText;
            set => SetProperty(ref _recoderStatusText, value);
        }
        /// <summary>
        /// Its backing field, _reecoderDialogStatusText, is declared further down with the other
        /// recording fields.
        /// </summary>
        public string RecoderDialogStatusText
        {
            get => _reecoderDialogStatusText;
            set => SetProperty(ref _reecoderDialogStatusText, value);
        }
        public string RecoderDialogStatusColor
        {
            get => _recoderDialogStatusColor;
            set => SetProperty(ref _recoderDialogStatusColor, value);
        }
        public string BtnSendBgColor
        {
            get => _btnSendBgColor;
            set => SetProperty(ref _btnSendBgColor, value);
        }
        public string OnlyShowMyselfImage
        {
            get => _onlyShowMyselfImage;
            set => SetProperty(ref _onlyShowMyselfImage, value);
        }
        public string RecoderStatusImage
        {
            get => _recoderStatusImage;
            set => SetProperty(ref _recoderStatusImage, value);
        }
        /// <summary>
        /// Its backing field is also declared further down; LongPressedCommand sets it true when
        /// recording starts, and StopCommand and CancelCommand set it false.
        /// </summary>
        public bool IsShowRecoderStatus
        {
            get => _isShowRecoderStatus;
            set => SetProperty(ref _isShowRecoderStatus, value);
        }
        public string AtMsgId
        {
            get => _atMsgId;
            set => SetProperty(ref _atMsgId, value);
        }
        public MessageModel SelectedChatItem
        {
            get => _selectedChatItem;
            set => SetProperty(ref _selectedChatItem, value);
        }
        /// <summary>
        /// The command is created once and cached. Blank input is ignored. Inside the lock, the
        /// local model is built, added to the lists, and the input is cleared (which also resets
        /// the send button). The network post happens after the lock, so the wait does not hold it.
        /// </summary>
        public IMvxCommand SendCommand
        {
            get => _sendCommand ?? (_sendCommand = new MvxCommand(async () =>
                {
                    if (string.IsNullOrWhiteSpace(ChatMessage)) return;
                    lock (obj)
                    {
                        sendMessageDto = new MessageModel
                        {
                            Id = 1,
                            IsSend = true,
                            IsSpeaker = IsSpeaker,
                            Message = ChatMessage,
                            MessageId = Guid.NewGuid().ToString(),
                            DisplayName = AppConstants.AppSettings.UserName,
                            DisplayAvatar = (AppConstants.AppSettings.UserImage == null ? null : ImageCDNHelper.GetCDNUrl(AppConstants.AppSettings.UserImage, 40, 0)) ?? "default_user",
                            MessageType = AppConstants.MessageType.Text,
                            Language = AppConstants.DeviceService.Language,
                            ShowActionCommand = ShowActionCommand,
                            TranslatetionCommand = TranslatetionCommand
                        };
                        ChatData.Add(sendMessageDto);
                        // The message is mirrored into the filtered list only while that view is
                        // on and the user is a speaker.
                        if (IsShowOnlyMyself && IsSpeaker) MySelfChatData.Add(sendMessageDto);
                        ChatMessage = null;
                    }
                    // Posts using the fields of the model just added, so the MessageId sent
                    // matches the local copy.
                    await SendMessage(sendMessageDto.Message, sendMessageDto.MessageId, sendMessageDto.Language);
                    ReadHistoryHelper.TrackClickEvent("Chat", LiveListModel.Id, AppConstants.ItemType.Panel);
                }));
        }
        /// <summary>
        /// Switches between voice and keyboard input, and does nothing while blocked. On Android, a
        /// missing microphone permission triggers a request and returns without switching. On other
        /// platforms the permission is checked and requested, and a refusal shows an alert; the
        /// switch below runs in either case.
        /// </summary>
        public IMvxCommand SpeechCommand
        {
            get => new MvxCommand(async () =>
            {
                if (ChatStatus == AppConstants.ChatStatus.Blocked) return;
                if (Device.RuntimePlatform == "Android")
                {
                    var hasPermission = Mvx.IoCProvider.Resolve<IAudioRecoder>().CheckHasPermission();
                    if (!hasPermission)
                    {
                        AppConstants.DeviceService.GetPermission(Permission.Microphone);
                        return;
                    }
                }
                else
                {
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Microphone);
                    if (status != PermissionStatus.Granted)
                    {
                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Microphone);
                        if (results.ContainsKey(Permission.Microphone))
                            status = results[Permission.Microphone];
                    }
                    if (status == PermissionStatus.Granted)
                    {

                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        await UserDialogsHelper.ShowAlertAsync("录音权限获取失败, 请在系统设置中手动开通录音权限。");
                    }
                }

                if (IsShowSpeech)
                {
                    IsShowSpeech = false;
                    SpeechImgSource = "speech";
                }
                else
                {
                    IsShowSpeech = true;
                    SpeechImgSource = "keyboard";
                }
            });
        }
        /// <summary>
        /// Finds the message by id in the list that is showing. It clears the playing flag on the
        /// previous clip, and plays only when there is a URL and a positive duration. Starting a
        /// clip also cancels any read-aloud.
        /// </summary>
        public IMvxCommand PlayVoiceCommand
        {
            get => new MvxCommand<string>(id =>
            {
                // The previous clip is unmarked even when the new id is not found, so at most one
                // row shows as playing.
                if (_playingModel != null) _playingModel.IsPlaying = false;
                _playingModel = IsShowOnlyMyself ? MySelfChatData.Where(x => x.MessageId == id).FirstOrDefault() : ChatData.Where(x => x.MessageId == id).FirstOrDefault();
                if (_playingModel == null) return;
                if (!string.IsNullOrWhiteSpace(_playingModel.AttachmentUrl) && _playingModel.MediaTimeLength.HasValue && _playingModel.MediaTimeLength.Value.TotalSeconds > 0)
                {
                    if (null != cts && !cts.IsCancellationRequested)
                    {
                        cts.Cancel();
                        cts.Dispose();
                        cts = null;
                    }
                    audioRecoder.Play(_playingModel.AttachmentUrl, _playingModel.AttachmentDisplayName);
                    _playingModel.IsPlaying = true;
                }
            });
        }
        /// <summary>
        /// Opens the action sheet for the original text of a message.
        /// </summary>
        public IMvxCommand ShowActionCommand
        {
            get => new MvxCommand<string>(async id =>
            {
                await ShowActionSheet(id, false);
            });
        }
        /// <summary>
        /// Opens the same action sheet, but asks ShowActionSheet to act on the translated text.
        /// </summary>
        public IMvxCommand TranslatetionCommand
        {
            get => new MvxCommand<string>(async id =>
            {
                await ShowActionSheet(id, true);
            });
        }
        /// <summary>
        /// Converts a voice message to text. IsConverting blocks a second request for the same
        /// message. It is reset only when conversion returns nothing, so a message that was
        /// converted successfully is not converted again.
        /// </summary>
        public IMvxCommand SpeechToTextCommand
        {
            get => new MvxCommand<string>(async id =>
            {
                var model = IsShowOnlyMyself ? MySelfChatData.Where(x => x.MessageId == id).FirstOrDefault() : ChatData.Where(x => x.MessageId == id).FirstOrDefault();
                if (model == null || model.IsConverting) return;
                model.IsConverting = true;
                var text = await SpeechToText(model.AttachmentUrl, model.Language);
                if (string.IsNullOrEmpty(text))
                {
                    model.IsConverting = false;
                    return;
                }
                model.SpeechText = text;
            });
        }
        /// <summary>
        /// For a photo, collects every photo URL in ChatData in list order and opens the viewer at
        /// the tapped one. For example, tapping the second of three photos opens index 1. The
        /// selection is cleared afterwards, so the same row can be tapped again.
        /// </summary>
        public IMvxCommand ItemSelectedCommand
        {
            get => new MvxCommand(() =>
            {
                if (SelectedChatItem == null) return;
                if (SelectedChatItem.MessageType == AppConstants.MessageType.Photo)
                {
                    var urls = ChatData.Where(x => x.MessageType == AppConstants.MessageType.Photo)
                        .Select(x => x.AttachmentUrl)
                        .ToArray();
                    // IndexOf returns the first match, so when two photos share a URL the viewer
                    // opens at the earlier one.
                    AppConstants.DeviceService.ShowPhotos(urls, urls.ToList().IndexOf(SelectedChatItem.AttachmentUrl));
                }
                SelectedChatItem = null;
            });
        }
        /// <summary>
        /// Picks a photo from the library and uploads it under a new GUID name, and does nothing
        /// while blocked. The rationale alert, when the platform asks for one, is shown before the
        /// permission request. An Unknown status ends the command without any message.
        /// </summary>
        public IMvxCommand SendImageCommand
        {
            get => new MvxCommand(async () =>
            {
                if (ChatStatus == AppConstants.ChatStatus.Blocked) return;
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);
                if (status != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Photos))
                    {
                        await UserDialogsHelper.ShowAlertAsync("相册选择图片需要访问相册权限");
                    }
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Photos);
                    if (results.ContainsKey(Permission.Photos))
                        status = results[Permission.Photos];
                }

                if (status == PermissionStatus.Granted)
                {
                    await CrossMedia.Current.Initialize();

                    if (!CrossMedia.Current.IsPickPhotoSupported)
                    {
                        await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                        return;
                    }
                    var file = await CrossMedia.Current.PickPhotoAsync();
                    if (file == null)
                        return;
                    await UploadImage(file, Guid.NewGuid().ToString());
                }
                else if (status != PermissionStatus.Unknown)
                {
                    await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                }
            });
        }
        /// <summary>
        /// Cached command. Each view has its own page index and its own end-of-data flag, so
        /// switching views does not disturb the other view's paging. IsRefreshing is held true
        /// during the fetch, which makes GetMessage skip the scroll to the end.
        /// </summary>
        public IMvxCommand LoadMoreCommand
        {
            get => _loadMoreCommand ?? (_loadMoreCommand = new MvxCommand(async () =>
                {
                    if (IsShowOnlyMyself)
                    {
                        if (noMoreSpeakerData)
                        {
                            IsRefreshing = false;
                            return;
                        }
                        speakerPageIndex += 1;
                        IsRefreshing = true;
                        await GetMessage(speakerPageIndex);
                        IsRefreshing = false;
                    }
                    else
                    {
                        if (noMoreChatData)
                        {
                            IsRefreshing = false;
                            return;
                        }
                        chatpageIndex += 1;
                        IsRefreshing = true;
                        await GetMessage(chatpageIndex);
                        IsRefreshing = false;
                    }
                }));
        }
        /// <summary>
        /// Cached toggle. Turning the view on rebuilds MySelfChatData from every ChatData item
        /// whose type is not Text and raises SpeakerSendEvent. Turning it off only swaps the image
        /// and leaves the list as it is.
        /// </summary>
        public IMvxCommand OnlyShowMySelfCommand
        {
            get => _onlyShowMySelfCommand ?? (_onlyShowMySelfCommand = new MvxCommand(async () =>
                {
                    IsShowOnlyMyself = !IsShowOnlyMyself;
                    if (IsShowOnlyMyself)
                    {
                        OnlyShowMyselfImage = "switch_open";
                        MySelfChatData.Clear();
                        MySelfChatData.AddRange(ChatData.Where(x => x.MessageType != AppConstants.MessageType.Text).ToList());
                        SpeakerSendEvent?.Invoke(null, null);
                    }
                    else
                    {
                        OnlyShowMyselfImage = "switch_close";
                    }
                }));
        }
        /// <summary>
        /// Subscribed in the constructor, re-subscribed by GetSetting after a release, and removed
        /// in Release. It clears the playing flag and forgets the model.
        /// </summary>
        private void AudioRecoder_PlayCompletionEvent(object sender, EventArgs e)
        {
            if (_playingModel == null) return;
            _playingModel.IsPlaying = false;
            _playingModel = null;
        }
        public LiveListModel LiveListModel { get; set; }
        /// <summary>
        /// Resolves the services, creates both lists, and wires the retry, playback and lifecycle
        /// handlers.
        /// </summary>
        public LiveChatViewModel() : base()
        {
            ViewModel = this;
            speechService = Mvx.IoCProvider.Resolve<ISpeechService>();
            liveService = Mvx.IoCProvider.Resolve<ILiveService>();
            audioRecoder = Mvx.IoCProvider.Resolve<IAudioRecoder>();
            ChatData = new MyObservableCollection<MessageModel>();
            MySelfChatData = new MyObservableCollection<MessageModel>();

            // Ignored while a load is running. Otherwise it reloads using the role remembered from
            // the last LoadData call.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                LoadData(isSpeaker);
            });

            audioRecoder.PlayCompletionEvent += AudioRecoder_PlayCompletionEvent;
            actions = new List<string> { "复制", "翻译" };
            if (Device.RuntimePlatform == "iOS") actions.Add("朗读文字");

            SubscribeRelease();
            // Unsubscribing first, with the same subscriber, removes any handler left by an
            // earlier instance, so only the newest view model reacts when the app resumes.
            MessagingCenter.Unsubscribe<App>(App.AppInstance, "OnResume");
            MessagingCenter.Subscribe<App>(App.AppInstance, "OnResume", sender =>
            {
                if (isTryingConect) return;
                ReconnectSignalr();
            });
        }
        /// <summary>
        /// Sets up a one-shot release hook. Unsubscribing before subscribing keeps repeated calls
        /// from stacking handlers, and the handler removes itself before it calls Release.
        /// </summary>
        void SubscribeRelease()
        {
            MessagingCenter.Unsubscribe<App>(this, "WillReleaseLiveDetailPage");
            MessagingCenter.Subscribe<App>(this, "WillReleaseLiveDetailPage", sender =>
            {
                MessagingCenter.Unsubscribe<App>(this, "WillReleaseLiveDetailPage");
                Release();
            });
        }
        /// <summary>
        /// Sends an adaptive card. The card JSON is added locally and then goes straight to the hub
        /// with the card flag "True", without the live-service post that text messages go through.
        /// Blank JSON is ignored. Send is async void, so the lock is released once the hub call has
        /// been started.
        /// </summary>
        public void SendImageCard(string msg)
        {
            if (string.IsNullOrWhiteSpace(msg)) return;
            lock (obj)
            {
                sendMessageDto = new MessageModel
                {
                    Id = 1,
                    CardJson = msg,
                    IsSend = true,
                    IsSpeaker = IsSpeaker,
                    MessageId = Guid.NewGuid().ToString(),
                    DisplayName = AppConstants.AppSettings.UserName,
                    DisplayAvatar = (AppConstants.AppSettings.UserImage == null ? null : ImageCDNHelper.GetCDNUrl(AppConstants.AppSettings.UserImage, 40, 0)) ?? "default_user",
                    MessageType = AppConstants.MessageType.Adaptivecard,
                    Language = AppConstants.DeviceService.Language,
                };
                ChatData.Add(sendMessageDto);
                if (IsShowOnlyMyself && IsSpeaker) MySelfChatData.Add(sendMessageDto);
                Send(msg, null, null, sendMessageDto.MessageId, sendMessageDto.Language, "True");
            }
        }

        /// <summary>
        /// Runs GetSetting and GetUserData concurrently. The continuation runs after both have
        /// finished, whether they succeeded or faulted, and it clears IsBusy and sets the role
        /// flags on the main thread. An offline check at the start can end the load early.
        /// </summary>
        public async Task LoadData(bool isSpeaker)
        {
            this.isSpeaker = isSpeaker;
            if (!CheckNetwork(true)) return;
            IsBusy = true;
            await Task.WhenAll(GetSetting(), GetUserData()).ContinueWith(task =>
            {
                InvokeOnMainThread(() =>
                {
                    IsBusy = false;
                    IsSpeaker = isSpeaker;
                    IsUser = !isSpeaker;
                });
            });
        }
        /// <summary>
        /// Looks up the message in the list that is showing. For a Text message that has not been
        /// translated, the flag is forced back to false so the original text is used. The chosen
        /// text is SpeechText when translated, and otherwise Message, falling back to SpeechText (a
        /// voice transcript).
        /// </summary>
        async Task ShowActionSheet(string id, bool isTranslated = false)
        {
            var model = IsShowOnlyMyself ? MySelfChatData.Where(x => x.MessageId == id).FirstOrDefault() : ChatData.Where(x => x.MessageId == id).FirstOrDefault();
            if (model == null) return;
            if (model.MessageType == AppConstants.MessageType.Text && !model.IsTranslated)
                isTranslated = false;
            var message = isTranslated ? model.SpeechText : (model.Message ?? model.SpeechText);
            var action = await UserDialogsHelper.ShowActionSheetAsync(actions.ToArray());
            switch (action)
            {
                case "复制":
                    {
                        WebViewHelper.CopyLink(message);
                        if (Device.RuntimePlatform == "Android")
                        {
                            AppConstants.DeviceService.ShowToast("复制成功");
                        }
                        else
                        {
                            UserDialogsHelper.ShowToast("复制成功");
                        }
                    }
                    break;
                case "翻译":
                    {
                        // Returns while a translation is running. Both flags also stay true after
                        // a success, so a finished translation is not requested again.
                        if (model.IsConverting && model.IsTranslated) return;
                        // IndexOf gives -1 when the model is not in a list, and the guarded
                        // Replace calls below then skip that list.
                        var myIndex = MySelfChatData.IndexOf(model);
                        var allIndex = ChatData.IndexOf(model);
                        // The model is changed in place and put back at the same index. This
                        // notifies bound rows twice: once to show the pending state, and again
                        // with the result.
                        model.SpeechText = null;
                        model.IsTranslated = model.IsConverting = true;
                        if (myIndex >= 0) MySelfChatData.Replace(model, myIndex);
                        if (allIndex >= 0) ChatData.Replace(model, allIndex);
                        // Translates from the message's own language into the device language.
                        // When the result is empty, both flags are reset so the user can try
                        // again.
                        var text = await TranslateText(message, model.Language, AppConstants.DeviceService.Language);
                        if (string.IsNullOrEmpty(text))
                        {
                            model.IsTranslated = model.IsConverting = false;
                        }
                        else
                        {
                            model.SpeechText = text;
                        }
                        if (myIndex >= 0) MySelfChatData.Replace(model, myIndex);
                        if (allIndex >= 0) ChatData.Replace(model, allIndex);
                    }
                    break;
                case "朗读文字":
                    {
                        // Cancels any earlier read-aloud before a new one starts.
                        if (null != cts && !cts.IsCancellationRequested)
                        {
                            cts.Cancel();
                            cts.Dispose();
                            cts = null;
                        }
                        if (string.IsNullOrEmpty(model.Language)) return;
                        Locale locale;
                        // iOS needs a locale whose Language matches the whole tag. Other platforms
                        // split the tag on '-' and accept a match on either part. For example,
                        // "zh-CN" gives ["zh","CN"] and picks the first locale with Language "zh"
                        // or Country "CN". When nothing matches, no speech happens.
                        if (Device.RuntimePlatform == "iOS")
                        {
                            var language = isTranslated ? AppConstants.DeviceService.Language : model.Language;
                            var locales = await TextToSpeech.GetLocalesAsync();
                            locale = locales.FirstOrDefault(x => x.Language.Equals(language, StringComparison.OrdinalIgnoreCase));
                            if (locale == null) return;
                        }
                        else
                        {
                            var language = isTranslated ? AppConstants.DeviceService.Language : model.Language;
                            var arr = language.Split(new[] { '-' });
                            if (arr == null || arr.Length == 0) return;
                            var locales = await TextToSpeech.GetLocalesAsync();
                            locale = locales.Where(x => x.Language.Equals(arr[0], StringComparison.OrdinalIgnoreCase) ||
                            (arr.Length > 1 && x.Country.Equals(arr[1], StringComparison.OrdinalIgnoreCase))).FirstOrDefault();
                            if (locale == null) return;
                        }
                        var settings = new SpeechOptions()
                        {
                            Volume = 0.75f,     //0.0-1.0
                            Pitch = 1.0f,
                            Locale = locale
                        };
                        // After speaking, this source is disposed. The field is cleared only when
                        // it still holds this source, so a newer read-aloud keeps its own.
                        var speechCts = cts = new CancellationTokenSource();
                        await TextToSpeech.SpeakAsync(message, settings);
                        speechCts.Dispose();
                        if (cts == speechCts) cts = null;
                    }
                    break;
            }
        }
        /// <summary>
        /// Skipped when not logged in. A successful profile sets the chat state, the blocked
        /// placeholder and the stored speaker flag. A sign-out error sends the user to login.
        /// </summary>
        async Task GetUserData()
        {
            if (!AppConstants.AppSettings.HasLogined) return;
            var result = await Mvx.IoCProvider.Resolve<IAccountService>().GetUserProfileAsync();
            if (result != null && result.Success)
            {
                ChatStatus = result.Result.Blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Normal;
                if (result.Result.Blocked) Placeholder = "你已被禁言";
                AppConstants.AppSettings.IsSpeaker = result.Result.IsSpeaker;
            }
            else if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
        }
        /// <summary>
        /// Page counters for the all-messages view and the speakers-only view, which
        /// LoadMoreCommand advances.
        /// </summary>
        int chatpageIndex;
        int speakerPageIndex;
        /// <summary>
        /// Set by GetMessage when a page comes back short; LoadMoreCommand then stops fetching for
        /// that view.
        /// </summary>
        bool noMoreChatData;
        bool noMoreSpeakerData;
        /// <summary>
        /// Set by Release. ReconnectSignalr and HubConnection_Closed check it so that they stop
        /// reconnecting.
        /// </summary>
        bool _needRelaseSignalr;
        /// <summary>
        /// The file name of the recording in progress, chosen by LongPressedCommand and then passed
        /// to UploadAudio by StopCommand.
        /// </summary>
        string fileName;
        /// <summary>
        /// Loads one page of history for the current view (all messages or speakers only).
        /// Pages count from 1, the newest first; LoadMoreCommand increments a separate index for
        /// each view (starting at 0) before it fetches, so its first request is the newest page.
        /// </summary>
        public async Task GetMessage(int pageIndex = 0)
        {
            // Passing IsShowOnlyMyself makes the service return speakers-only history for the
            // filtered view.
            var result = await liveService.GetLiveChatMessage(LiveListModel.Id, IsShowOnlyMyself, pageIndex);
            if (result.Success)
            {
                // An empty or null page ends the load here, without changing either list.
                if (result.Result == null || result.Result.Count == 0)
                {
                    ShowEmptyView("暂无内容", "empty", ChatData.Count == 0);
                    return;
                }
                IsShow = false;
                // A page of fewer than 20 items is taken as the last one. For example, 12 items
                // set the flag, and after that LoadMoreCommand returns without fetching.
                if (result.Result.Count < 20)
                {
                    if (IsShowOnlyMyself)
                        noMoreSpeakerData = true;
                    else
                        noMoreChatData = true;
                }
                var models = new List<MessageModel>();
                // Sorted oldest first, so the page reads top to bottom in time order once it is
                // inserted.
                var chatData = result.Result.OrderBy(x => x.CreationTime).ToList();
                foreach (var item in chatData)
                {
                    var model = new MessageModel
                    {
                        Id = item.Id,
                        MessageId = item.Id.ToString(),
                        Message = item.Message,
                        DisplayName = item.DisplayName,
                        MediaTimeLength = item.MediaTimeLength,
                        DisplayAvatar = !string.IsNullOrWhiteSpace(item.DisplayAvatar) && item.DisplayAvatar.StartsWith("http") ? item.DisplayAvatar : "default_user",
                    };
                    // The type is chosen in this order: non-blank text means Text, then a positive
                    // duration means Audio with playback and transcription commands, and anything
                    // else means Photo.
                    if (!string.IsNullOrWhiteSpace(model.Message))
                    {
                        model.MessageType = AppConstants.MessageType.Text;
                        model.ShowActionCommand = ShowActionCommand;
                    }
                    else if (item.MediaTimeLength.HasValue && item.MediaTimeLength.Value.TotalSeconds > 0)
                    {
                        model.AttachmentUrl = item.AttachmentUrl;
                        model.PlayVoiceCommand = PlayVoiceCommand;
                        model.MessageType = AppConstants.MessageType.Audio;
                        model.AttachmentDisplayName = item.AttachmentDisplayName;
                        model.SpeechToTextCommand = SpeechToTextCommand;
                        model.ShowActionCommand = ShowActionCommand;
                    }
                    else
                    {
                        model.AttachmentUrl = item.AttachmentUrl;
                        model.MessageType = AppConstants.MessageType.Photo;
                    }
                    models.Add(model);
                }
                // The older page goes in front of the current items, and the list is replaced in
                // one call instead of item by item.
                if (IsShowOnlyMyself)
                {
                    var datas = new List<MessageModel>(MySelfChatData);
                    datas.InsertRange(0, models);
                    MySelfChatData.ReplaceWith(datas);
                }
                else
                {
                    var datas = new List<MessageModel>(ChatData);
                    datas.InsertRange(0, models);
                    ChatData.ReplaceWith(datas);
                }
                // During a load-more the scroll position is kept; only the other loads jump to the
                // newest message.
                if (IsRefreshing) return;
                ScrollToEndEvent?.Invoke(null, null);
            }
            else
            {
                // A sign-out error leads to login; any other failure shows a generic server error
                // alert.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                UserDialogsHelper.ShowAlert(TranslationHelper.Translate("ServerError"));
            }
        }
        /// <summary>
        /// Returns the transcript. It returns null when offline, after a sign-out redirect, or on
        /// failure, and shows a toast for offline and failure. Callers treat a null or empty result
        /// as failure.
        /// </summary>
        async Task<string> SpeechToText(string audioUrl, string language)
        {
            var isConnected = ConnectivityHelper.IsConnected;
            if (!isConnected)
            {
                UserDialogsHelper.ShowToast("当前无网络链接，无法转换文字，请检查网络设置后再试", ToastPosition.Top);
                return null;
            }
            var result = await speechService.SpeechToText(audioUrl, language);
            if (result.Success)
            {
                return result.Result;
            }
            else if (result.ErrorDto.SignOut)
            {
                await CommonHelper.Login("请先登录");
                return null;
            }
            UserDialogsHelper.ShowToast("转换失败，请稍后重试", ToastPosition.Top);
            return null;
        }
        /// <summary>
        /// Works like SpeechToText but calls the translate service. It returns null with a toast
        /// when offline or on failure, and null after a sign-out redirect.
        /// </summary>
        async Task<string> TranslateText(string text, string sourceLanguage, string targetLanguage)
        {
            var isConnected = ConnectivityHelper.IsConnected;
            if (!isConnected)
            {
                UserDialogsHelper.ShowToast("当前无网络链接，无法翻译文字，请检查网络设置后再试", ToastPosition.Top);
                return null;
            }
            var result = await speechService.Translate(text, sourceLanguage, targetLanguage);
            if (result.Success)
            {
                return result.Result;
            }
            else if (result.ErrorDto.SignOut)
            {
                await CommonHelper.Login("请先登录");
                return null;
            }
            UserDialogsHelper.ShowToast("翻译失败，请稍后重试", ToastPosition.Top);
            return null;
        }
        /// <summary>
        /// Does nothing when offline or blocked, and the local copy already in ChatData stays.
        /// Otherwise it raises SpeakerSendEvent, posts the text and any attachment details to the
        /// live service, and on success broadcasts through Send with the same MessageId and
        /// language.
        /// </summary>
        async Task SendMessage(string message, string messageId, string language, string blobDisplayName = null, string blobUrl = null, string length = null)
        {
            var isConnected = ConnectivityHelper.IsConnected;
            if (!isConnected || ChatStatus == AppConstants.ChatStatus.Blocked) return;
            IsShow = false;
            SpeakerSendEvent?.Invoke(this, EventArgs.Empty);
            var result = await liveService.PostChatMessage(LiveListModel.Id, message, blobDisplayName, blobUrl, length);

            // When result is not null and has not succeeded, a sign-out leads to login and any
            // other failure shows the service's error message.
            if (result != null && result.IsSucceed)
            {
                Send(message, blobDisplayName, blobUrl, messageId, language);
            }
            else if (result.SignOut)
            {
                await CommonHelper.Login("请先登录");
            }
            else
            {
                await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage);
            }
        }
        /// <summary>
        /// Adds a pending voice message before uploading, so it appears at once; when offline it
        /// stays in the list and an alert is shown. After a successful upload to the blob
        /// container, the model is removed and added again with its URL, which also moves it to the
        /// end of the list. The message is then posted with empty text.
        /// </summary>
        async Task UploadAudio(string path, string fileName, string mediaTimeLength)
        {
            var audioDto = sendMessageDto = new MessageModel
            {
                Id = 1,
                IsSend = true,
                IsSpeaker = IsSpeaker,
                MessageId = Guid.NewGuid().ToString(),
                MediaTimeLength = TimeSpan.Parse(mediaTimeLength),
                AttachmentDisplayName = fileName,
                DisplayName = AppConstants.AppSettings.UserName,
                MessageType = AppConstants.MessageType.Audio,
                DisplayAvatar = AppConstants.AppSettings.UserImage ?? "default_user",
                Language = AppConstants.DeviceService.Language,
                PlayVoiceCommand = PlayVoiceCommand,
                SpeechToTextCommand = SpeechToTextCommand,
                TranslatetionCommand = TranslatetionCommand
            };
            ChatData.Add(sendMessageDto);
            var isConnected = ConnectivityHelper.IsConnected;
            if (!isConnected)
            {
                UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                return;
            }
            // Uses the container from settingDto, so GetSetting must have succeeded before any
            // upload.
            var file = await AzureStorageHelper.UploadFromFileAsync(settingDto.LivePanelBlobContainer, path, fileName);
            if (!string.IsNullOrWhiteSpace(file))
            {
                ChatData.Remove(audioDto);
                audioDto.AttachmentUrl = file;
                ChatData.Add(audioDto);
                await SendMessage("", audioDto.MessageId, audioDto.Language, fileName, file, mediaTimeLength);
            }
        }
        /// <summary>
        /// Shows the picked photo straight away from its local path, then uploads the stream under
        /// the given name and turns the result into a CDN URL. On success, the model is removed and
        /// added again with the full URL and a 180-pixel thumbnail, and then posted with empty
        /// text.
        /// </summary>
        async Task UploadImage(Plugin.Media.Abstractions.MediaFile file, string fileName)
        {
            var imageDto = sendMessageDto = new MessageModel
            {
                Id = 1,
                IsSend = true,
                IsSpeaker = IsSpeaker,
                AttachmentImageUrlCDN = file.Path,
                MediaTimeLength = null,
                AttachmentDisplayName = null,
                MessageId = Guid.NewGuid().ToString(),
                DisplayName = AppConstants.AppSettings.UserName,
                MessageType = AppConstants.MessageType.Photo,
                DisplayAvatar = AppConstants.AppSettings.UserImage ?? "default_user",
                Language = AppConstants.DeviceService.Language
            };
            ChatData.Add(sendMessageDto);
            var isConnected = ConnectivityHelper.IsConnected;
            if (!isConnected)
            {
                UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                return;
            }
            string uploadPath;
            // The using block disposes the picked file's stream once the upload finishes.
            using (Stream stream = file.GetStream())
            {
                uploadPath = await AzureStorageHelper.UploadFromStreamAsync(settingDto.LivePanelBlobContainer, fileName, stream);
                uploadPath = CommonHelper.GetImageCDNUrl(uploadPath);
            }
            if (!string.IsNullOrWhiteSpace(uploadPath))
            {
                ChatData.Remove(imageDto);
                imageDto.AttachmentUrl = uploadPath;
                imageDto.AttachmentImageUrlCDN = ImageCDNHelper.GetCDNUrl(uploadPath, 0, 180);
                ChatData.Add(imageDto);
                await SendMessage("", imageDto.MessageId, imageDto.Language, fileName, uploadPath);
            }
        }
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Stops any clip that is playing when the page goes away; the hub connection stays
            // open.
            audioRecoder?.StopPlay();
        }
        /// <summary>
        /// Opens the card editor and passes it the blob container. It does nothing when the
        /// container is blank, and it reads settingDto from GetSetting.
        /// </summary>
        public IMvxCommand SendCardCommand
        {
            get => new MvxCommand(() =>
            {
                if (string.IsNullOrWhiteSpace(settingDto.LivePanelBlobContainer)) return;
                AppConstants.NavigationService.Navigate<AdaptiveCardEditViewModel, string>(settingDto.LivePanelBlobContainer);
            });
        }
        /// <summary>
        /// Removes the playback handler and sets the release flag first, so reconnect paths stop
        /// even when there is no hub. The Closed handler is removed before StopAsync, so stopping
        /// cannot schedule a reconnect through HubConnection_Closed. Then the connection is
        /// stopped, disposed and forgotten.
        /// </summary>
        async Task Release()
        {
            audioRecoder.PlayCompletionEvent -= AudioRecoder_PlayCompletionEvent;
            _needRelaseSignalr = true;
            if (_hubConnection == null) return;
            _hubConnection.Closed -= HubConnection_Closed;
            await _hubConnection.StopAsync();
            await _hubConnection.DisposeAsync();
            _hubConnection = null;
        }
        /// <summary>
        /// On the first call it fetches the settings and connects. On later calls, after a Release
        /// has cleared the hub, it re-attaches the playback and release handlers and connects
        /// again. IsBusy is true while LoadData runs, so this branch only acts for calls made
        /// outside LoadData.
        /// </summary>
        public async Task GetSetting()
        {
            if (settingDto == null)
            {
                var result = await liveService.GetSetting(LiveListModel.Id);

                if (result != null && result.Success)
                {
                    settingDto = result.Result;
                    ConnSignalR();
                }
                else if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
            }
            else
            {
                if (_hubConnection == null && !IsBusy)
                {
                    audioRecoder.PlayCompletionEvent += AudioRecoder_PlayCompletionEvent;
                    SubscribeRelease();
                    ConnSignalR();
                }
            }
        }
        /// <summary>
        /// Each time the page appears, it tries to bring back a dropped connection, unless an
        /// attempt is already running.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (isTryingConect) return;
            ReconnectSignalr();
        }

        /// <summary>
        /// Returns and clears the flag when the view was released, when no hub exists, or when the
        /// hub is connected. A Disconnected hub is started and the room joined again; failures are
        /// swallowed and the flag is always cleared. In any other state the method waits 500 ms and
        /// checks again, until the state settles.
        /// </summary>
        async Task ReconnectSignalr()
        {
            if (_needRelaseSignalr || _hubConnection == null || (_hubConnection != null && _hubConnection.State == HubConnectionState.Connected))
            {
                isTryingConect = false;
                return;
            }
            isTryingConect = true;
            if (_hubConnection.State == HubConnectionState.Disconnected)
            {
                try
                {
                    await _hubConnection.StartAsync();
                    await _hubConnection.InvokeAsync("joinRoom", settingDto.RealTimeChatRoomId);
                    // A successful restart clears Reconnecting back to Normal but keeps Blocked.
                    ChatStatus = ChatStatus == AppConstants.ChatStatus.Blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Normal;
                }
                catch
                {

                }
                finally
                {
                    isTryingConect = false;
                }
            }
            else
            {
                await Task.Delay(500);
                await ReconnectSignalr();
            }
        }
        /// <summary>
        /// Builds the hub with the random retry policy. All handlers are registered before
        /// StartAsync, so no early message is missed; then it joins the room. async void means
        /// callers cannot await it. Any exception, including one from connect or join, is reported
        /// to App Center and goes no further.
        /// </summary>
        async void ConnSignalR()
        {
            try
            {
                _hubConnection = new HubConnectionBuilder().WithUrl(settingDto.RealTimeChatUrl).WithAutomaticReconnect(new RandomRetryPolicy()).Build();
                _hubConnection.On<SignalrSaidMessage>("Said", msg =>
                {
                    lock (obj)
                    {
                        // A null message is dropped inside the lock.
                        if (msg == null) return;
                        // Skips the echo of a message that is already the newest item. For
                        // example, after SendCommand adds id "a1", the hub's "a1" is ignored. A
                        // null or empty id is never treated as a duplicate, and the check only
                        // looks at the last item.
                        if (string.Equals(ChatData.LastOrDefault()?.MessageId, msg.MessageId))
                        {
                            if (!string.IsNullOrEmpty(msg.MessageId)) return;
                        }
                        // A missing avatar, or one that does not start with "http", shows
                        // "default_user"; any other is turned into a 40-pixel CDN URL.
                        if (string.IsNullOrWhiteSpace(msg.AvatarUrl) || !msg.AvatarUrl.StartsWith("http")) msg.AvatarUrl = "default_user";
                        else msg.AvatarUrl = ImageCDNHelper.GetCDNUrl(msg.AvatarUrl, 40, 0);
                        var model = new MessageModel
                        {
                            Message = msg.Message,
                            DisplayName = msg.User,
                            DisplayAvatar = msg.AvatarUrl,
                            AttachmentUrl = msg.AttachmentUrl,
                            MessageId = msg.MessageId,
                            Language = msg.Language,
                            UserId = msg.SpeakerId,
                            IsSend = msg.SpeakerId == _userId
                        };
                        // Only other people's messages get the mention command, so users cannot
                        // mention themselves.
                        if (msg.SpeakerId != _userId) model.AtUserCommand = AtUserCommand;
                        // The flags arrive as strings such as "True". A value that cannot be
                        // parsed becomes false.
                        bool.TryParse(msg.IsSpeaker, out bool isSpeaker);
                        bool.TryParse(msg.IsAdaptivecard, out bool isAdaptivecard);
                        model.IsSpeaker = isSpeaker;
                        // The type is chosen in this order: card flag, then non-blank text, then
                        // an attachment ending in .png, .jpg, .bmp or .gif (ignoring case) as a
                        // Photo, then any other attachment as Audio.
                        if (isAdaptivecard)
                        {
                            model.CardJson = msg.Message;
                            model.MessageType = AppConstants.MessageType.Adaptivecard;
                        }
                        else if (!string.IsNullOrWhiteSpace(msg.Message))
                        {
                            model.MessageType = AppConstants.MessageType.Text;
                            model.ShowActionCommand = ShowActionCommand;
                            model.TranslatetionCommand = TranslatetionCommand;
                        }
                        else if (!string.IsNullOrWhiteSpace(msg.AttachmentUrl) && (msg.AttachmentUrl.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase) ||
                            msg.AttachmentUrl.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase) ||
                            msg.AttachmentUrl.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase) ||
                            msg.AttachmentUrl.EndsWith(".gif", StringComparison.InvariantCultureIgnoreCase)))
                        {
                            model.MessageType = AppConstants.MessageType.Photo;
                            model.AttachmentImageUrlCDN = ImageCDNHelper.GetCDNUrl(msg.AttachmentUrl, 0, 180);
                        }
                        else if (!string.IsNullOrWhiteSpace(msg.AttachmentUrl))
                        {
                            model.PlayVoiceCommand = PlayVoiceCommand;
                            model.TranslatetionCommand = TranslatetionCommand;
                            model.MessageType = AppConstants.MessageType.Audio;
                        }
                        ChatData.Add(model);
                        // Only speaker messages are mirrored into the filtered view while it is
                        // showing.
                        if (IsShowOnlyMyself && model.IsSpeaker)
                        {
                            MySelfChatData.Add(model);

                        }
                        GetCommentEvent?.Invoke(this, EventArgs.Empty);
                    }
                });
                // Removes the recalled message, found by id, from both lists under the shared
                // lock.
                _hubConnection.On<string>("Recall", (messageId) =>
                {
                    lock (obj)
                    {
                        var model = ChatData.Where(x => x.MessageId == messageId).FirstOrDefault();
                        if (model != null) ChatData.Remove(model);
                        var model2 = MySelfChatData.Where(x => x.MessageId == messageId).FirstOrDefault();
                        if (model2 != null) MySelfChatData.Remove(model2);
                    }
                });
                // Applies only to this user. When blocked, the input is cleared; when unblocked,
                // the default placeholder is restored.
                _hubConnection.On<long, bool>("BlockStatusChanged", (userId, blocked) =>
                {
                    if (userId != AppConstants.AppSettings.UserId) return;
                    ChatStatus = blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Normal;
                    if (blocked) SetBlocked();
                    else Placeholder = "在此输入内容";
                });
                // Stores the id of the first message that mentions this user. Later mentions are
                // ignored while AtMsgId is not blank.
                _hubConnection.On<string, string, long>("AtUser", (roomId, messageId, userId) =>
                {
                    if (_userId == userId && string.IsNullOrWhiteSpace(AtMsgId))
                    {
                        AtMsgId = messageId;
                    }
                });
                _hubConnection.Reconnected += HubConnection_Reconnected;
                _hubConnection.Reconnecting += HubConnection_Reconnecting;
                await _hubConnection.StartAsync();
                await _hubConnection.InvokeAsync("joinRoom", settingDto.RealTimeChatRoomId);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }
        void SetBlocked()
        {
            ChatMessage = null;
            IsShowSpeech = false;
            SpeechImgSource = "speech";
            Placeholder = "你已被禁言";
        }
        /// <summary>
        /// Does nothing after Release or while an attempt is running. Otherwise it waits 0 to 4
        /// whole seconds, because Random.Next(0, 5) returns 0 to 4, and then runs ReconnectSignalr.
        /// </summary>
        async Task HubConnection_Closed(Exception arg)
        {
            if (_needRelaseSignalr || isTryingConect) return;
            await Task.Delay(new Random().Next(0, 5) * 1000);
            await ReconnectSignalr();
        }
        /// <summary>
        /// Clears the input, leaves voice mode and shows a reconnecting placeholder. The status
        /// becomes Reconnecting unless the user is Blocked.
        /// </summary>
        Task HubConnection_Reconnecting(Exception arg)
        {
            ChatMessage = null;
            IsShowSpeech = false;
            SpeechImgSource = "speech";
            Placeholder = "重连中...";
            ChatStatus = ChatStatus == AppConstants.ChatStatus.Blocked ? AppConstants.ChatStatus.Blocked : AppConstants.ChatStatus.Reconnecting;

            return Task.CompletedTask;
        }
        /// <summary>
        /// Coming back from Reconnecting, it restores the input state, marks Reconnected, refreshes
        /// the profile and joins the room again, because a reconnected SignalR connection has a new
        /// id and its group membership must be set again. A Blocked user gets the blocked input
        /// state back.
        /// </summary>
        Task HubConnection_Reconnected(string arg)
        {
            if (ChatStatus == AppConstants.ChatStatus.Reconnecting)
            {
                Placeholder = "在此输入内容";
                ChatStatus = AppConstants.ChatStatus.Reconnected;
                GetUserData();
                _hubConnection.InvokeAsync("joinRoom", settingDto.RealTimeChatRoomId);
            }
            else if (ChatStatus == AppConstants.ChatStatus.Blocked)
            {
                SetBlocked();
            }

            return Task.CompletedTask;
        }
        /// <summary>
        /// Broadcasts a message through the hub's "SendMessage" method. The flags are sent as
        /// strings so that the "Said" handler can parse them. When the text contains the name
        /// chosen by AtUserCommand, the "AtUser" notification follows. The finally block clears the
        /// mention state whether or not the send succeeded, and errors are only written to the
        /// console.
        /// </summary>
        async void Send(string message, string attachmentName, string attachmentUrl, string messageId, string language, string isAdaptivecard = "False")
        {
            try
            {
                await _hubConnection.InvokeAsync("SendMessage", settingDto.RealTimeChatRoomId, new SignalrSaidMessage
                {
                    RoomId = settingDto.RealTimeChatRoomId,
                    User = AppConstants.AppSettings.UserName,
                    Message = message,
                    AvatarUrl = AppConstants.AppSettings.UserImage,
                    SpeakerId = _userId,
                    AttachmentName = attachmentName,
                    AttachmentUrl = attachmentUrl,
                    IsSpeaker = IsSpeaker.ToString(),
                    MessageId = messageId,
                    Language = language,
                    IsAdaptivecard = isAdaptivecard,
                    Pinned = "False"
                });

                // For example, after tapping a member shown as Guest, the text "@Guest hello"
                // contains "@Guest", so that member's id is notified.
                if (!string.IsNullOrWhiteSpace(_atUserName) && message.Contains(_atUserName))
                {
                    await _hubConnection.InvokeAsync("AtUser", settingDto.RealTimeChatRoomId, messageId, _atUserId);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                _atUserId = 0;
                _atUserName = null;
            }
        }
        /// <summary>
        /// Does nothing when offline, blocked or reconnecting. Otherwise it finds the tapped
        /// message in the list that is showing, keeps its sender id, and replaces the whole input
        /// with "@" plus the display name; Send later uses both values.
        /// </summary>
        public IMvxCommand AtUserCommand
        {
            get => new MvxCommand<string>(id =>
            {
                if (!ConnectivityHelper.IsConnected || ChatStatus == AppConstants.ChatStatus.Blocked || ChatStatus == AppConstants.ChatStatus.Reconnecting) return;
                var model = IsShowOnlyMyself ? MySelfChatData.Where(x => x.MessageId == id).FirstOrDefault() : ChatData.Where(x => x.MessageId == id).FirstOrDefault();
                if (model == null) return;
                _atUserId = model.UserId;
                ChatMessage = _atUserName = $"@{model.DisplayName}";
            });
        }
        bool _isShowRecoderStatus;
        string _reecoderDialogStatusText;
        /// <summary>
        /// Updates the labels, image and dialog color for a press; recording itself is started by
        /// LongPressedCommand.
        /// </summary>
        public IMvxCommand StartCommand
        {
            get => new MvxCommand(() =>
            {
                RecoderStatusText = "松开 结束";
                RecoderStatusImage = "send.png";
                RecoderDialogStatusColor = "#c045526e";
                RecoderDialogStatusText = "手指上滑, 取消发送";
            });
        }
        /// <summary>
        /// Stops recording and resets the labels. A duration greater than zero is uploaded; zero
        /// uploads nothing. For example, 75 gives mins 1 and second 15, and the string "0:1:15",
        /// which TimeSpan.Parse reads as 1 minute 15 seconds.
        /// </summary>
        public IMvxCommand StopCommand
        {
            get => new MvxCommand(async () =>
            {
                var duration = (int)audioRecoder.StopRecod();
                IsShowRecoderStatus = false;
                RecoderStatusText = "按住 说话";
                RecoderStatusImage = "send.png";
                RecoderDialogStatusColor = "#c045526e";
                if (duration > 0)
                {
                    var mins = duration / 60;
                    var second = duration % 60;
                    // The "{00}" part formats as "0", so the hours field is always zero.
                    await UploadAudio(audioRecoder.GetCurrentFilePath(), fileName, $"{00}:{mins}:{second}");
                }
            });
        }
        /// <summary>
        /// Starts recording into a new GUID-named .wav file, once the microphone permission is
        /// confirmed. Android checks through the recorder itself and asks for permission when it is
        /// missing. Other platforms request it and show an alert on refusal; an Unknown status ends
        /// the command without any message.
        /// </summary>
        public IMvxCommand LongPressedCommand
        {
            get => new MvxCommand(async () =>
            {
                if (Device.RuntimePlatform == "Android")
                {
                    var hasPermission = audioRecoder.CheckHasPermission();
                    if (hasPermission)
                    {
                        IsShowRecoderStatus = true;
                        fileName = Guid.NewGuid().ToString() + ".wav";
                        audioRecoder.StartRecod(fileName);
                    }
                    else
                    {
                        RecoderStatusText = "按住 说话";
                        AppConstants.DeviceService.GetPermission(Permission.Microphone);
                    }
                }
                else
                {
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Microphone);
                    if (status != PermissionStatus.Granted)
                    {
                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Microphone);
                        if (results.ContainsKey(Permission.Microphone))
                            status = results[Permission.Microphone];
                    }
                    if (status == PermissionStatus.Granted)
                    {
                        IsShowRecoderStatus = true;
                        fileName = Guid.NewGuid().ToString() + ".wav";
                        audioRecoder.StartRecod(fileName);
                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        RecoderStatusText = "按住 说话";
                        await UserDialogsHelper.ShowAlertAsync("录音权限获取失败, 请在系统设置中手动开通录音权限。");
                    }
                }
            });
        }
        /// <summary>
        /// Puts the labels, image and color back to their defaults without stopping or deleting the
        /// recording.
        /// </summary>
        public IMvxCommand ResetCommand
        {
            get => new MvxCommand(() =>
            {
                RecoderStatusImage = "send.png";
                RecoderStatusText = "按住 说话";
                RecoderDialogStatusColor = "#c045526e";
                RecoderDialogStatusText = "手指上滑, 取消发送";
            });
        }
        /// <summary>
        /// Stops recording, resets every label and deletes the recorded file, so nothing is
        /// uploaded.
        /// </summary>
        public IMvxCommand CancelCommand
        {
            get => new MvxCommand(() =>
            {
                audioRecoder.StopRecod();
                IsShowRecoderStatus = false;
                RecoderStatusText = "按住 说话";
                RecoderStatusImage = "send.png";
                RecoderDialogStatusColor = "#c045526e";
                RecoderDialogStatusText = "手指上滑, 取消发送";
                audioRecoder.DeleteFile();
            });
        }
        /// <summary>
        /// Switches to the cancel image and a red dialog color, and shows the release-to-cancel
        /// hint on both labels.
        /// </summary>
        public IMvxCommand WantToCancelCommand
        {
            get => new MvxCommand(() =>
            {
                RecoderStatusImage = "cancel.png";
                RecoderDialogStatusColor = "#c0e53935";
                RecoderStatusText = RecoderDialogStatusText = "松开手指, 取消发送";
            });
        }
        /// <summary>
        /// Retry policy for the hub's automatic reconnect. Each delay is random, from 0 up to just
        /// under 10 seconds, for as long as less than one day has passed since reconnecting began.
        /// After that it returns null, which makes SignalR stop retrying and close the connection.
        /// </summary>
        public class RandomRetryPolicy : IRetryPolicy
        {
            private readonly Random _random = new Random();

            public TimeSpan? NextRetryDelay(RetryContext retryContext)
            {
                return retryContext.ElapsedTime < TimeSpan.FromDays(1) ?
                    (TimeSpan?)TimeSpan.FromSeconds(_random.NextDouble() * 10) :
                    null;
            }
        }
    }
}

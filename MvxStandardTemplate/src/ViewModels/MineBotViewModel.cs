/*
 * Runs a chat with a bot service and keeps the bound Messages list in sync with it. The
 * constructor resolves the service and starts LoadData, which checks the assistant settings and
 * the network, opens a conversation and sends a greeting. Sent and received activity events are
 * attached while the view is shown; both handlers switch to the main thread and go through
 * AddMessage, which hides timestamps for messages close together. PreviousMessage tracks the
 * latest sent or failed outgoing message so that SendMessageToBot can mark it succeeded or failed
 * once SendAsync returns. A string left in AppConstants.Parameter is shown as an adaptive card
 * after the view appears.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Microsoft.Bot.Connector.DirectLine;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Me;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineBotViewModel : BaseViewModel
    {
        MvxObservableCollection<Message> _messages;
        private bool _showScrollTap = false;

        public bool ShowScrollTap
        {
            get => _showScrollTap;
            set => SetProperty(ref _showScrollTap, value);
        }

        private int _pendingMessageCount = 0;
        public int PendingMessageCount
        {
            get => _pendingMessageCount;
            set => SetProperty(ref _pendingMessageCount, value);
        }

        /// <summary>
        /// Computed on each read from PendingMessageCount: 0 gives false, 3 gives true.
        /// </summary>
        public bool PendingMessageCountVisible => PendingMessageCount > 0;

        public MvxObservableCollection<Message> Messages
        {
            get
            {
                // The collection is created on first read, so bindings and the handlers below
                // never get null; setting it to null gives a fresh empty list on the next read.
                if (_messages == null)
                    _messages = new MvxObservableCollection<Message>();

                return _messages;
            }
            set => SetProperty(ref _messages, value);
        }

        public bool LastMessageVisible { get; set; } = true;

        bool _isSendButtonEnabled;

        public bool IsSendButtonEnabled
        {
            get => _isSendButtonEnabled;
            set => SetProperty(ref _isSendButtonEnabled, value);
        }
        string _textToSend;

        public string TextToSend
        {
            get => _textToSend;
            set
            {
                SetProperty(ref _textToSend, value);

                // Whitespace-only text still enables the button; OnSendCommand ignores such text
                // with IsNullOrWhiteSpace.
                if (!string.IsNullOrEmpty(_textToSend))
                    IsSendButtonEnabled = true;
                else
                    IsSendButtonEnabled = false;
            }
        }

        string _botName;
        public string BotName
        {
            get => _botName;
            set => SetProperty(ref _botName, value);
        }

        /// <summary>
        /// Starts as a new Message; UpdatePreviousMessageState does nothing while its Activity is
        /// null.
        /// </summary>
        private Message PreviousMessage { get; set; } = new Message();

        string inputMessage;

        private readonly Services.Me.IBotService _botService;

        public MineBotViewModel()
        {
            _botService = Mvx.IoCProvider.Resolve<Services.Me.IBotService>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // LoadData is not awaited, so the constructor returns before the conversation is
            // started.
            LoadData();
        }

        bool InitBot { get; set; }
        private async Task LoadData()
        {
            if (string.IsNullOrEmpty(BotName))
                BotName = AppConstants.AppSettings.AIAssistantName;

            if (string.IsNullOrEmpty(AppConstants.AppSettings.AIAssistantSecret))
            {
                IsShow = true;
                IsBusy = InitBot = false;
                ShowEmptyView("智能助理尚未启用", "empty", true);
                return;
            }

            // These guards stop a second conversation being started once one is open, while a load
            // is running, or when messages are already shown.
            if (InitBot || IsBusy == true || Messages.Count > 0)
                return;

            // CheckNetwork is told whether the list is empty; a false result ends the load.
            if (!CheckNetwork(Messages.Count == 0))
                return;

            IsBusy = true;

            var conversationId = await _botService.StartConversationAsync();

            // An empty conversation id is handled like a missing secret: the empty view is shown
            // and InitBot stays false, so a later LoadData can try again.
            if(string.IsNullOrEmpty(conversationId))
            {
                IsShow = true;
                IsBusy = InitBot = false;
                ShowEmptyView("智能助理尚未启用", "empty", true);
                return;
            }

            InitBot = true;

            IsBusy = IsShow = false;
            // The greeting is passed to SendAsync with showUser false.
            await SendMessageToBot("Hello", false);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Handlers are attached on every appearance and removed in ViewDisappearing, so each
            // event is handled once per visible view and not after the view is gone.
            _botService.ActivityReceived += ActivityReceived;
            _botService.ActivitySent += ActivitySent;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // The parameter is cleared when it is empty or after its card is added; if the content
            // parses to null or parsing throws, it stays set and is retried on the next
            // appearance.
            if (AppConstants.Parameter != null)
            {
                if (AppConstants.Parameter is string)
                {
                    try
                    {
                        var message = AppConstants.Parameter as string;
                        if (string.IsNullOrEmpty(message))
                        {
                            AppConstants.Parameter = null;
                            return;
                        }
                            

                        Activity activity = new Activity
                        {
                            Timestamp = DateTime.Now,
                            Attachments = new List<Attachment>()
                            {
                                new Attachment
                                {
                                    ContentType = "application/vnd.microsoft.card.adaptive",
                                    Content = JsonConvert.DeserializeObject(message)
                                }
                            }
                        };

                        if (activity.Attachments[0].Content == null)
                            return;

                        var msg = Message.GetMessageFromActivity(activity, false);
                        if (msg != null)
                        {
                            msg.TapCommand = CardTapCommand;
                            AddMessage(msg);
                            AppConstants.Parameter = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parse or conversion error is reported to App Center Crashes and the
                        // page keeps working.
                        Crashes.TrackError(ex);
                    }
                }
            }
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            _botService.ActivityReceived -= ActivityReceived;
            _botService.ActivitySent -= ActivitySent;
        }

        private void ActivitySent(object sender, ActivityEventArgs e)
        {
            // Messages is bound to the UI, so the update is posted to the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                if(!e.Successed)
                {
                    // A failed send is shown as a failed outgoing message built from the
                    // activity's text.
                    SendFailedMessage(e.Activity.Text);
                }
                else
                {
                    var message = Message.GetMessageFromActivity(e.Activity, true);
                    if (message != null)
                    {
                        message.CopyCommand = CopyMessageCommand;
                        // This becomes the message a later call to UpdatePreviousMessageState
                        // updates.
                        PreviousMessage = message;
                        AddMessage(message);
                    }
                }                
            });
        }

        private void ActivityReceived(object sender, ActivityEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() => 
            {
                // Only activities of type "message" are shown; all other types are ignored.
                if (e.Activity != null && string.Equals(e.Activity.Type, "message"))
                {
                    var message = Message.GetMessageFromActivity(e.Activity, false);

                    // Counts existing messages whose Activity Id matches, so an activity the
                    // service raises again is added only once; two null Ids also count as a match.
                    var num = Messages.Where(m => m.Activity?.Id == message.Activity?.Id).Count();

                    if (message != null && num < 1)
                    {
                        message.CopyCommand = CopyMessageCommand;
                        message.TapCommand = CardTapCommand;
                        AddMessage(message);
                    }
                }
            });
        }

        public IMvxCommand CardTapCommand
        {
            // Each read builds a new command; the string parameter is handed to
            // InAppLinkHelper.OpenAppLink.
            get => new MvxCommand<string>((paramter) =>
            {
                InAppLinkHelper.OpenAppLink(paramter);
            });
        }

        public IMvxCommand OnSendCommand
        {
            get => new MvxCommand(() =>
            {
                if (string.IsNullOrWhiteSpace(TextToSend))
                    return;

                // The text is saved before the input box is cleared, so the cleared property
                // cannot affect what is sent.
                inputMessage = TextToSend;
                TextToSend = string.Empty;

                if (!ConnectivityHelper.IsConnected)
                {
                    // When offline, nothing is sent and the text appears at once as a failed
                    // message.
                    SendFailedMessage(inputMessage);
                }
                else
                    SendMessageToBot(inputMessage);               
            });
        }

        /// <summary>
        /// Called after every added message with that message's FromMe value.
        /// </summary>
        public Action<bool> AddMessageAction { get; set; }
        private async Task SendMessageToBot(string inputMessage, bool showUser = true)
        {                                    
            var message = await _botService.SendAsync(inputMessage, null, showUser);
            // Success means SendAsync returned a message with a non-blank Id; that Id is copied
            // onto the tracked message's Activity.
            if (message != null && !string.IsNullOrWhiteSpace(message.Id))
            {                
                UpdatePreviousMessageState(MessageState.Succeed, message.Id);
            }
            else
            {
                UpdatePreviousMessageState(MessageState.Faild);
            }
        }

        void UpdatePreviousMessageState(MessageState state, string id = null)
        {
            Device.BeginInvokeOnMainThread(() => 
            {
                if (PreviousMessage.Activity == null)
                    return;

                // Re-inserting the same object and then removing its first occurrence yields the
                // same list but raises add and remove notifications so the view redraws the item.
                // With [A, B, P] at index 2: Insert gives [A, B, P, P], Remove drops the first P,
                // leaving [A, B, P].
                var index = Messages.IndexOf(PreviousMessage);
                var message = PreviousMessage;

                if (!string.IsNullOrEmpty(id))
                    message.Activity.Id = id;
                message.State = state;

                Messages.Insert(index, message);
                Messages.Remove(PreviousMessage);
            });           
        }

        void SendFailedMessage(string message)
        {
            var msg = new Message
            {
                Activity = new Activity()
                {
                    Timestamp = DateTime.UtcNow,                    
                    Text = message
                },
                FromMe = true,
                State = MessageState.Faild
            };

            // Tracked as PreviousMessage so a later state update targets this message.
            PreviousMessage = msg;
            AddMessage(msg);
        }

        void AddMessage(Message message)
        {
            // The first message is always added as is, with no timestamp comparison.
            if (Messages.Count == 0)
                Messages.Add(message);
            else
            {
                if (message.Activity.Timestamp != null)
                {                                        
                    var dateTime = message.Activity.Timestamp.Value;
                    var dt = dateTime.Subtract(Messages.Last().Activity.Timestamp.Value);

                    // Times within one minute of the previous message are hidden: 10:00:20 then
                    // 10:00:50 gives 30 seconds, so ShowTime is false; 10:01:30 gives 70 seconds
                    // and ShowTime is left unchanged.
                    if (dt.TotalMinutes < 1)
                        message.ShowTime = false;
                }

                Messages.Add(message);
            }

            AddMessageAction?.Invoke(message.FromMe);
        }

        public IMvxCommand CopyMessageCommand
        {
            get => new MvxCommand<string>(message =>
            {
                // Blank text is ignored. Android shows the toast through the device service, every
                // other platform through UserDialogsHelper.
                if (string.IsNullOrWhiteSpace(message))
                    return;

                WebViewHelper.CopyLink(message, null);
                if (Device.RuntimePlatform == "Android")
                    AppConstants.DeviceService.ShowToast("复制成功");
                else
                    UserDialogsHelper.ShowToast("复制成功");
            });
        }


        public MvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                // Closes this view model through the app-wide navigation service.
                AppConstants.NavigationService.Close(this);
            });
        }
    }
}

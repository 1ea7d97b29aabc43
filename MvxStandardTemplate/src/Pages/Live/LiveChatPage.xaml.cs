/*
 * Code-behind for a live chat page that keeps the visible chat list scrolled to its newest message
 * and can jump to a referenced message. Handlers for the two entry fields and for the view model's
 * three events are attached in OnAppearing and detached in OnDisappearing. ScrollToEnd picks the
 * own-messages list or the full chat list by the view model's IsShowOnlyMyself flag. Tapping the
 * list or the tap gesture unfocuses both entries.
 */
using MvxStandardTemplate.Core;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Resources;
using MvxStandardTemplate.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveChatPage : CustomViews.BarContentPage
    {
        /// <summary>
        /// Set only in OnAppearing, so handlers that read it before the page first appears would
        /// find it null.
        /// </summary>
        private LiveChatViewModel viewModel;
        public LiveChatPage()
        {
            InitializeComponent();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Mirrors the subscriptions in OnAppearing, so repeated appear and disappear cycles
            // don't stack duplicate handlers.
            entryMsg.Focused -= EntryMsg_Focused;
            entryMsg.Unfocused -= EntryMsg_Unfocused;
            entryMsgUser.Focused -= EntryMsg_Focused;
            entryMsgUser.Unfocused -= EntryMsg_Unfocused;
            viewModel.SpeakerSendEvent -= SpeakerSend;
            viewModel.GetCommentEvent -= Model_GetCommentEvent;
            viewModel.ScrollToEndEvent -= Model_ScrollToEndEvent;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            entryMsg.Focused += EntryMsg_Focused;
            entryMsg.Unfocused += EntryMsg_Unfocused;
            entryMsgUser.Focused += EntryMsg_Focused;
            entryMsgUser.Unfocused += EntryMsg_Unfocused;
            // The cast throws if the bound view model is not a LiveChatViewModel.
            viewModel = (LiveChatViewModel)ViewModel;
            viewModel.SpeakerSendEvent += SpeakerSend;
            viewModel.GetCommentEvent += Model_GetCommentEvent;
            viewModel.ScrollToEndEvent += Model_ScrollToEndEvent;
        }

        void Model_ScrollToEndEvent(object sender, EventArgs e)
        {
            ScrollToEnd();
        }

        void SpeakerSend(object sender, EventArgs e)
        {

            // Posts the scroll to the main thread, whichever thread raises the event.
            Device.BeginInvokeOnMainThread(() =>
            {
                ScrollToEnd();
            });
        }
        void Model_GetCommentEvent(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ScrollToEnd();
            });
        }
        void LstSpeaker_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            entryMsg?.Unfocus();
            entryMsgUser?.Unfocus();
        }
        private void EntryMsg_Focused(object sender, FocusEventArgs e)
        {
            ScrollToEnd();
        }
        private void EntryMsg_Unfocused(object sender, FocusEventArgs e)
        {

        }
        void ScrollToEnd()
        {
            // If IsShowOnlyMyself is true but MySelfChatData is empty, this falls through to the
            // full list. For example, with an own count of 0 and a ChatData count of 5, lstChat
            // scrolls to index 4.
            if (viewModel.IsShowOnlyMyself && viewModel.MySelfChatData.Count > 0)
            {
                var chats = viewModel.MySelfChatData;
                // Scrolls without animation, with the last item aligned to the bottom edge.
                this.lstyMyself.ScrollTo(chats[chats.Count - 1],ScrollToPosition.End,false);
            }
            else
            {
                var chats = viewModel.ChatData;
                if (chats.Count > 0)
                {
                    this.lstChat.ScrollTo(chats[chats.Count - 1], ScrollToPosition.End, false);
                }
            }
        }
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            entryMsg?.Unfocus();
            entryMsgUser?.Unfocus();
        }

        /// <summary>
        /// Brings the message whose MessageId equals AtMsgId to the top of whichever list is
        /// active.
        /// </summary>
        private void CheckAtMsg_Clicked(object sender, EventArgs e)
        {
            try
            {
                var msgId = viewModel.AtMsgId;
                if (string.IsNullOrWhiteSpace(msgId))
                    return;
                if (viewModel.IsShowOnlyMyself && viewModel.MySelfChatData.Count > 0)
                {
                    var chats = viewModel.MySelfChatData;
                    // Takes the first match if several messages share the id, and returns quietly
                    // when none does.
                    var msg = chats.Where(x => x.MessageId == msgId).FirstOrDefault();
                    if (msg == null)
                        return;
                    this.lstyMyself.ScrollTo(msg, ScrollToPosition.Start, false);
                }
                else
                {
                    var chats = viewModel.ChatData;
                    if (chats.Count > 0)
                    {
                        var msg = chats.Where(x => x.MessageId == msgId).FirstOrDefault();
                        if (msg == null)
                            return;
                        this.lstChat.ScrollTo(msg, ScrollToPosition.Start, false);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every exit, including the blank-id return, a missing message and a
                // swallowed exception. A repeat click then returns at once until a new id is set.
                viewModel.AtMsgId = null;
            }
        }
    }
}

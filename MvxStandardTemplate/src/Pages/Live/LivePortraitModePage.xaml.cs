/*
 * Binds a chat page to its LivePortraitModeViewModel and re-hooks the message event and
 * AtUserAction whenever the binding context changes. Each incoming message scrolls the list to its
 * newest item on the main thread. Taps show or hide the input row, and a button jumps to the
 * message named by AtMsgId.
 */
using MvxStandardTemplate.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivePortraitModePage : CustomViews.BarContentPage
    {
        private LivePortraitModeViewModel vm;
        public LivePortraitModePage()
        {
            InitializeComponent();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Unhooks the previous view model first, so it no longer scrolls or opens this page
            // after a rebind.
            if (vm != null)
            {
                vm.ReceiveMessageEvent -= Vm_ReceiveMessageEvent;
                vm.AtUserAction = null;
            }
            vm = ViewModel as LivePortraitModeViewModel;
            if (vm == null) return;
            vm.ReceiveMessageEvent += Vm_ReceiveMessageEvent;
            vm.AtUserAction = Tapped;
        }
        private void Vm_ReceiveMessageEvent(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Count - 1 is the newest message, so this expects ChatData to hold at least one
                // item when the event fires.
                listView.ScrollTo(vm.ChatData[vm.ChatData.Count - 1], ScrollToPosition.End, true);
            });
        }
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // On Android this gesture does nothing; on other platforms it opens the input row.
            if (Device.RuntimePlatform == Device.Android)
            {
                return;
            }
            Tapped();
        }
        private void Tapped()
        {
            grid.IsVisible = true;
            entryMsg.Focus();
        }

        private void entryMsg_Unfocused(object sender, FocusEventArgs e)
        {
            grid.IsVisible = false;
        }

        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            grid.IsVisible = false;
            entryMsg.Unfocus();
        }

        private void CheckAtMsg_Clicked(object sender, EventArgs e)
        {
            try
            {
                var msgId = vm.AtMsgId;
                if (string.IsNullOrWhiteSpace(msgId)) return;
                if (vm.ChatData.Count > 0)
                {
                    // Takes the first message with a matching id; if none is found, the list stays
                    // where it is.
                    var item = vm.ChatData.Where(x => x.MessageId == msgId).FirstOrDefault();
                    if (item == null) return;
                    listView.ScrollTo(item, ScrollToPosition.Start, false);
                }
            }
            catch { }
            finally
            {
                // Runs on every exit, including early returns and swallowed exceptions, so AtMsgId
                // is always cleared.
                vm.AtMsgId = null;
            }
        }
    }
}

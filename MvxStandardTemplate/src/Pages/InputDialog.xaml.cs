/*
 * Hosts a chat-message input dialog bound to an InputDialogViewModel. Setting the binding context
 * stores the view model and, on iOS, sets a grid row to the keyboard height. SetUp then focuses
 * the entry, shows the dialog and moves the cursor to the end of any existing message. Send passes
 * the message to SendCommand and completes the dialog; a tap cancels it; TearDown hides the dialog
 * and hands any remaining text to CancelCommand.
 */
using System;
using System.Threading.Tasks;
using AiForms.Dialogs.Abstractions;
using MvxStandardTemplate.Core;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputDialog : DialogView
    {
        private InputDialogViewModel _viewModel;
        public InputDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Async void: it waits 200 ms before focusing and 200 ms more before revealing, and it
        /// reads _viewModel, so the binding context must already be set.
        /// </summary>
        public override async void SetUp()
        {
            base.SetUp();
            await Task.Delay(200);
            extendedView.IsViewFocused = true;
            entryMsg.Focus();
            await Task.Delay(200);
            dialog.Opacity = 1;
            // For the message "hi", the cursor goes to 2; a null or blank message puts it at 0.
            entryMsg.CursorPosition = string.IsNullOrWhiteSpace(_viewModel.ChatMessage) ? 0 : _viewModel.ChatMessage.Length;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as InputDialogViewModel;
            if (_viewModel is null) return;
            if (Device.RuntimePlatform == Device.iOS)
            {
                // The callback ignores the animation value, so each 16 ms frame over 250 ms sets
                // the row to the full KeyboardHeight.
                new Animation(d => thridRow.Height = _viewModel.KeyboardHeight, 0, 1).Commit(this, "animate", 16, 250);
            }
        }

        public override void TearDown()
        {
            base.TearDown();
            dialog.Opacity = 0;
            extendedView.IsViewFocused = false;
            if (!string.IsNullOrEmpty(entryMsg.Text))
            {
                _viewModel.CancelCommand.Execute(entryMsg.Text);
            }
        }

        private void EntryMsg_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Whitespace-only text counts as empty, so send stays disabled.
            if (string.IsNullOrWhiteSpace(entryMsg.Text))
            {
                btnSend.IsEnabled = false;
                if (Device.RuntimePlatform == Device.iOS)
                    btnSend.BackgroundColor = Color.Transparent;
                else
                    btnSend.BackgroundColor = Colors.SubTitleColor;

            }
            else
            {
                btnSend.IsEnabled = true;
                btnSend.BackgroundColor = Colors.MainColor;
            }
        }

        private void BtnSend_Clicked(object sender, EventArgs e)
        {
            // Clearing ChatMessage before Complete leaves no stale text for the next opening.
            _viewModel.SendCommand.Execute(_viewModel.ChatMessage);
            _viewModel.ChatMessage = null;
            DialogNotifier.Complete();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            DialogNotifier.Cancel();
        }
    }
}

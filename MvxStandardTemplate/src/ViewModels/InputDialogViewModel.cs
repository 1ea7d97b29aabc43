/*
 * Holds the bindable state of a message input dialog. Only ChatMessage and KeyboardHeight raise
 * change notifications. KeyboardHeight starts at 335 when IsPhoneX is true and at 260 otherwise.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MvxStandardTemplate.ViewModels
{
    public class InputDialogViewModel : MvxNotifyPropertyChanged
    {
        private double _keybaordHeight = AppConstants.DeviceService.IsPhoneX ? 335 : 260;

        public string Placeholder { get; set; }

        public double DialogWidth { get; set; }

        private string _chatMessage;

        public string ChatMessage
        {
            get => _chatMessage;
            set => SetProperty(ref _chatMessage, value);
        }

        public IMvxCommand SendCommand { get; set; }

        public IMvxCommand CancelCommand { get; set; }

        public double KeyboardHeight
        {
            get => _keybaordHeight;
            set => SetProperty(ref _keybaordHeight, value);
        }
    }
}

/*
 * A StackLayout that exposes six bindable ICommand slots (start, stop, long press, reset, cancel
 * and want-to-cancel) for a live-event input control. The shown class only stores the commands and
 * never executes them, so whatever uses this layout decides when each one runs.
 */
using System.Windows.Input;

using MvvmCross.Commands;

using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class LiveEventInputView:StackLayout
    {
        /// <summary>
        /// No default value or binding mode is given, so each command starts null and binds OneWay
        /// from the view model. Code that runs a command must therefore check it for null first.
        /// </summary>
        public static readonly BindableProperty StartCommandProperty = BindableProperty.Create("StartCommand" ,typeof(ICommand),typeof(LiveEventInputView));
        public ICommand StartCommand { get => (ICommand)GetValue(StartCommandProperty); set => SetValue(StartCommandProperty, value); }
        public static readonly BindableProperty StopCommandProperty = BindableProperty.Create("StopCommand", typeof(ICommand), typeof(LiveEventInputView));
        public ICommand StopCommand { get => (ICommand)GetValue(StopCommandProperty); set => SetValue(StopCommandProperty, value); }

        /// <summary>
        /// The string name passed to Create matches the CLR property name. PropertyChanged reports
        /// this string, so renaming the property without also changing the string would put
        /// notifications out of step.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create("LongPressedCommand", typeof(ICommand), typeof(LiveEventInputView));
        public ICommand LongPressedCommand { get => (ICommand)GetValue(LongPressedCommandProperty); set => SetValue(LongPressedCommandProperty, value); }

        public static readonly BindableProperty ResetCommandProperty = BindableProperty.Create("ResetCommand", typeof(ICommand), typeof(LiveEventInputView));
        public ICommand ResetCommand { get => (ICommand)GetValue(ResetCommandProperty); set => SetValue(ResetCommandProperty, value); }

        public static readonly BindableProperty CancelCommandProperty = BindableProperty.Create("CancelCommand", typeof(ICommand), typeof(LiveEventInputView));
        public ICommand CancelCommand { get => (ICommand)GetValue(CancelCommandProperty); set => SetValue(CancelCommandProperty, value); }

        /// <summary>
        /// Kept separate from CancelCommand, so asking whether to cancel and actually cancelling
        /// can go to different handlers.
        /// </summary>
        public static readonly BindableProperty WantToCancelCommandProperty = BindableProperty.Create("WantToCancelCommand", typeof(ICommand), typeof(LiveEventInputView));
        public ICommand WantToCancelCommand { get => (ICommand)GetValue(WantToCancelCommandProperty); set => SetValue(WantToCancelCommandProperty, value); }


    }
}

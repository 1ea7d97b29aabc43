/*
 * A bindable countdown driven by Device.StartTimer. StartUpdating sets RemainTime, each tick
 * subtracts the interval and notifies bindings, and the timer stops itself at 0.
 */
using MvvmCross.ViewModels;
using System;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    /// <summary>
    /// Counts RemainTime (seconds) down to 0, then raises Completed; used for resending codes.
    /// </summary>
    public class Countdown : MvxNotifyPropertyChanged
    {
        private int _remainTime;
        public int RemainTime
        {
            get => _remainTime;
            private set => SetProperty(ref _remainTime, value);
        }

        public event Action Completed;

        public void StartUpdating(int seconds, int interval = 1)
        {
            RemainTime = seconds;
            Device.StartTimer(TimeSpan.FromSeconds(interval), () =>
            {
                // Clamped at 0, so an interval that does not divide the start evenly still ends at
                // 0: 5 seconds at interval 2 go 5, 3, 1, 0. Returning true keeps the timer
                // running; returning false stops it after Completed.
                RemainTime = Math.Max(0, RemainTime - interval);
                if (RemainTime > 0) return true;
                Completed?.Invoke();
                return false;
            });
        }
    }
}

/*
 * A Xamarin.Forms view that holds the settings for a background video: source path, looping and a
 * disappearing callback. The shown class only stores these values and does no playback.
 */
using MvxStandardTemplate.CustomViews;

using MvvmCross;
using MvvmCross.Commands;

using Xamarin.Forms;
using System;

namespace MvxStandardTemplate.CustomViews
{
    public class BackgroundVideo : View
    {
        /// <summary>
        /// Defaults to an empty string. TwoWay lets a change made on the view flow back to the
        /// bound source.
        /// </summary>
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(BackgroundVideo), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to true, so the video loops unless a binding or setter turns it off.
        /// </summary>
        public static readonly BindableProperty LoopProperty = BindableProperty.Create(nameof(Loop), typeof(bool), typeof(BackgroundVideo), true, BindingMode.TwoWay);

        /// <summary>
        /// OneWayToSource sends the Func&lt;bool&gt; set on the view back to the bound source, so a
        /// view model receives the callback instead of supplying it. It starts null.
        /// </summary>
        public static BindableProperty DisappearingProperty = BindableProperty.Create(nameof(Disappearing), typeof(Func<bool>), typeof(BackgroundVideo), null, BindingMode.OneWayToSource);

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public bool Loop
        {
            get => (bool)GetValue(LoopProperty);
            set => SetValue(LoopProperty, value);
        }

        public Func<bool> Disappearing
        {
            get => (Func<bool>)GetValue(DisappearingProperty);
            set => SetValue(DisappearingProperty, value);
        }

        /// <summary>
        /// Plain CLR property, not bindable, so it cannot be the target of a XAML binding and must
        /// be assigned in code.
        /// </summary>
        public Action OnFinishedPlaying { get; set; }
    }
}

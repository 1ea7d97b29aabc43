// Stand-in for Com.Airbnb.Xamarin.Forms.Lottie: AnimationView is a plain Xamarin.Forms view holding the
// bindable properties the app sets; with no platform renderer nothing is drawn or played.
using System;
using Xamarin.Forms;

namespace Lottie.Forms
{
    public enum RepeatMode { Restart = 1, Reverse = 2 }

    public class AnimationView : View
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation), typeof(object), typeof(AnimationView));
        public static readonly BindableProperty AutoPlayProperty = BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(AnimationView), true);
        public static readonly BindableProperty RepeatModeProperty = BindableProperty.Create(nameof(RepeatMode), typeof(RepeatMode), typeof(AnimationView), RepeatMode.Restart);
        public static readonly BindableProperty RepeatCountProperty = BindableProperty.Create(nameof(RepeatCount), typeof(int), typeof(AnimationView), 0);
        public static readonly BindableProperty SpeedProperty = BindableProperty.Create(nameof(Speed), typeof(float), typeof(AnimationView), 1.0f);
        public static readonly BindableProperty ProgressProperty = BindableProperty.Create(nameof(Progress), typeof(float), typeof(AnimationView), 0.0f);

        public object Animation { get => GetValue(AnimationProperty); set => SetValue(AnimationProperty, value); }
        public bool AutoPlay { get => (bool)GetValue(AutoPlayProperty); set => SetValue(AutoPlayProperty, value); }
        public RepeatMode RepeatMode { get => (RepeatMode)GetValue(RepeatModeProperty); set => SetValue(RepeatModeProperty, value); }
        public int RepeatCount { get => (int)GetValue(RepeatCountProperty); set => SetValue(RepeatCountProperty, value); }
        public float Speed { get => (float)GetValue(SpeedProperty); set => SetValue(SpeedProperty, value); }
        public float Progress { get => (float)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }

        /// <summary>
        /// This event is never raised in this stub; Lottie.Forms raises it when the view is tapped.
        /// </summary>
        public event EventHandler Clicked;

        /// <summary>
        /// These are empty here, so nothing starts or pauses; in Lottie.Forms they drive the
        /// platform animation through its renderer.
        /// </summary>
        public void PlayAnimation() { }
        public void PauseAnimation() { }
    }
}

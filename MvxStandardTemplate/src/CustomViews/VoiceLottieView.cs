/*
 * A Lottie view that loads voice.json, plays it forward then backward, and starts or pauses it
 * whenever its bindable Playing flag changes.
 */
using Lottie.Forms;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class VoiceLottieView : AnimationView
    {
        public VoiceLottieView()
        {
            RepeatMode = RepeatMode.Reverse;
            Animation = "voice.json";
        }

        public bool Playing
        {
            get { return (bool)GetValue(PlayingProperty); }
            set { SetValue(PlayingProperty, value); }
        }

        private static void PlayingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as VoiceLottieView;
            if (view == null)
                return;
            if ((bool)newValue)
                view.PlayAnimation();
            else
                view.PauseAnimation();
        }

        /// <summary>
        /// The callback runs only when the value really changes, so setting false first does
        /// nothing and playback begins on the first true.
        /// </summary>
        public static BindableProperty PlayingProperty = BindableProperty.Create(nameof(Playing), typeof(bool), typeof(VoiceLottieView), default(bool), BindingMode.TwoWay, propertyChanged: PlayingChanged);
    }
}

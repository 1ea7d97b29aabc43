/*
 * Applies a ShadowFrame's Elevation to the native frame when the element is attached and each time
 * the Elevation property changes.
 */
using Android.Animation;
using Android.Content;
using AndroidX.Core.View;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class ShadowFrameRenderer : FrameRenderer
    {
        public ShadowFrameRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            this.UpdateElevation();
        }

        private void UpdateElevation()
        {
            var frame = (ShadowFrame)this.Element;
            // An empty StateListAnimator replaces any state-driven animator that could override
            // the elevation set below. The cast above throws if the element is not a ShadowFrame.
            this.Control.StateListAnimator = new StateListAnimator();
            ViewCompat.SetElevation(this, frame.Elevation);
            ViewCompat.SetElevation(this.Control, frame.Elevation);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // The property is matched by its name string, so only a property named exactly
            // Elevation triggers an update.
            if (e.PropertyName == "Elevation")
            {
                this.UpdateElevation();
            }
        }
    }
}

/*
 * Removes the Android button's built-in minimum size for ButtonNoPaddingView, so the button can
 * shrink to fit its content.
 */
using Android.Content;
using MvxStandardTemplate.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(MvxStandardTemplate.CustomViews.ButtonNoPaddingView), typeof(ButtonNoPaddingRenderer))]
namespace MvxStandardTemplate.Droid.Renderer
{
    public class ButtonNoPaddingRenderer : ButtonRenderer
    {
        public ButtonNoPaddingRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // Both the TextView minimums and the View minimums are zeroed, because each pair
                // sets its own lower limit on size.
                Control.SetMinWidth(0);
                Control.SetMinHeight(0);
                Control.SetMinimumWidth(0);
                Control.SetMinimumHeight(0);
            }
        }
    }
}

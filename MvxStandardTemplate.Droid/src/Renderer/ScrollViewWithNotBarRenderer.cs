/*
 * Android renderer for a Forms ScrollView that turns off the renderer's own horizontal and
 * vertical scroll bars each time a property of its element changes, rather than those of its first
 * child.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{

    public class ScrollViewWithNotBarRenderer : ScrollViewRenderer
    {
        public ScrollViewWithNotBarRenderer(Context context) : base(context)
        {
        }
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null || Element == null)
                return;

            if (e.OldElement != null)
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;

            // The handler stays attached for the element's lifetime, so the scroll bars are
            // switched off again on every later property update, not just once.
            e.NewElement.PropertyChanged += OnElementPropertyChanged;
        }

        protected void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            HorizontalScrollBarEnabled = false;
            VerticalScrollBarEnabled = false;
        }
    }
}

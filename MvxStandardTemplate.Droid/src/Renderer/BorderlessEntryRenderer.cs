/*
 * Renders a Forms Entry as a plain Android text field with no background, no margins and only a
 * small left inset.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class BorderlessEntryRenderer : EntryRenderer
    {
        public BorderlessEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);
            // This runs only on first attachment, when there is no old element. Removing the
            // background drops the field's default drawable. A single margin object with all
            // margins zero is then given to both the renderer and the native control.
            if (e.OldElement == null)
            {
                Control.Background = null;

                var view_params = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                view_params.SetMargins(0, 0, 0, 0);
                this.LayoutParameters = view_params;
                Control.LayoutParameters = view_params;

                Control.SetPadding(CommonHelper.DpToPixels(2), 0, 0, 0);
            }
        }
    }
}

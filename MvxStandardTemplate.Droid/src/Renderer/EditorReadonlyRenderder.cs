/*
 * Turns the native text field behind EditorReadonly into plain-looking text that can be selected
 * and copied but not edited.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text.Method;
using MvxStandardTemplate.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(MvxStandardTemplate.CustomViews.EditorReadonly), typeof(EditorReadonlyRenderder))]
namespace MvxStandardTemplate.Droid.Renderer
{
    public class EditorReadonlyRenderder : EditorRenderer
    {
        public EditorReadonlyRenderder(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
            {
                return;
            }

            // Removing the background drops the field's underline, and zero padding puts the text
            // flush with the view's edges.
            Control.Background = null;
            // A null key listener blocks typing, while SetTextIsSelectable keeps selection and
            // copying available.
            Control.KeyListener = null;
            Control.SetPadding(0, 0, 0, 0);
            Control.SetTextIsSelectable(true);
        }
    }
}

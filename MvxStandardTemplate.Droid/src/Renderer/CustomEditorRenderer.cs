/*
 * Adjusts the native Android editor behind an ExtendedEditorControl: at most five lines, fixed
 * padding, left gravity, an optional rounded background, and a height that follows the line count.
 * The original background is captured once so the rounded border can be removed again. The
 * after-text-changed handler recomputes HeightRequest after every edit.
 */
using System.ComponentModel;
using Android.Graphics.Drawables;
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.ViewGroup;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class CustomEditorRenderer : EditorRenderer
    {
        /// <summary>
        /// Captured only on the first OnElementChanged that has a control, guarded by initial, so
        /// later calls cannot replace it with the rounded drawable.
        /// </summary>
        Drawable originalBackground;
        private ExtendedEditorControl _extendedEditor;
        private bool initial = true;

        public CustomEditorRenderer(Android.Content.Context context) : base(context)
        { }


        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            

            if (Control != null)
            {
                if (initial) { originalBackground = Control.Background; initial = false; }
                
                Control.SetMaxLines(5);

                // 8dp left and right, 5dp top and bottom, converted to pixels for the native view.
                Control.SetPadding(CommonHelper.DpToPixels(8), CommonHelper.DpToPixels(5), CommonHelper.DpToPixels(8), CommonHelper.DpToPixels(5));
                Control.Gravity = Android.Views.GravityFlags.Left;

                Control.AfterTextChanged += Control_AfterTextChanged;


            }

            if (e.NewElement != null)
            {
                _extendedEditor = (ExtendedEditorControl)Element;
                if (_extendedEditor.HasRoundedCorner)
                {
                    ApplyBorder();
                }

            }
        }


        private void Control_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            // Example: 3 lines of 50 px each give a height of 20 plus the dp value of 150 px. A
            // single line resets the height to a fixed 38.
            if (Control.LineCount > 1)
            {
                Element.HeightRequest = 20 + CommonHelper.PixelsToDp(Control.LineCount * Control.LineHeight);
            }
            else
            {
                Element.HeightRequest = 38;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Unsubscribes so the native control stops calling back into this renderer.
            Control.AfterTextChanged -= Control_AfterTextChanged;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            var element = (ExtendedEditorControl)Element;

            if (ExtendedEditorControl.HasRoundedCornerProperty.PropertyName == e.PropertyName)
            {
                if (element.HasRoundedCorner)
                {
                    ApplyBorder();
                }
                else
                {
                    // Restores the background captured at first attach, undoing ApplyBorder.
                    Control.Background = originalBackground;
                }
            }


        }

        private void ApplyBorder()
        {
            GradientDrawable gd = new GradientDrawable();

            // The radius is 10 pixels; no fill colour or stroke is set here.
            gd.SetCornerRadius(10);
            Control.Background = gd;
        }

    }

}

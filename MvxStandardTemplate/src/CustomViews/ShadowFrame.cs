/*
 * Adds a bindable float Elevation property, defaulting to 4, to a Xamarin.Forms Frame so that
 * styles and bindings can set it.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class ShadowFrame : Frame
    {
        /// <summary>
        /// The default must stay a float literal such as 4f, because a default value that does not
        /// match the declared float type is rejected.
        /// </summary>
        public static BindableProperty ElevationProperty =
            BindableProperty.Create(nameof(Elevation), typeof(float), typeof(ShadowFrame), 4f, propertyChanged: null);

        public float Elevation
        {
            get => (float)GetValue(ElevationProperty);
            set => SetValue(ElevationProperty, value);
        }
    }
}

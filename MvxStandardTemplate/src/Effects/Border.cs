/*
 * Attached properties that let any view opt into a platform border effect. Setting On to true adds
 * a RoutingEffect that resolves by id to the platform implementation, and setting it to false
 * removes that effect. Radius, Width, Color and OnlyTop have no change handlers, so they only
 * store values on the view for the effect to read.
 */
using System.Linq;
using Xamarin.Forms;

namespace MvxStandardTemplate.Effects
{
    /// <summary>
    /// Attached properties for a rounded border. Turning On adds the border effect to the view;
    /// the platform effect reads Radius, Width, Color and OnlyTop from the view.
    /// </summary>
    public static class Border
    {
        /// <summary>
        /// The change handler runs only on an actual change, so setting On to true twice adds one
        /// effect, not two.
        /// </summary>
        public static readonly BindableProperty OnProperty =
            BindableProperty.CreateAttached("On", typeof(bool), typeof(Border), false, propertyChanged: OnOffChanged);

        public static void SetOn(BindableObject view, bool value) => view.SetValue(OnProperty, value);
        public static bool GetOn(BindableObject view) => (bool)view.GetValue(OnProperty);

        public static readonly BindableProperty RadiusProperty =
            BindableProperty.CreateAttached("Radius", typeof(double), typeof(Border), 0d);

        public static void SetRadius(BindableObject view, double value) => view.SetValue(RadiusProperty, value);
        public static double GetRadius(BindableObject view) => (double)view.GetValue(RadiusProperty);

        public static readonly BindableProperty WidthProperty =
            BindableProperty.CreateAttached("Width", typeof(double), typeof(Border), 0d);

        public static void SetWidth(BindableObject view, double value) => view.SetValue(WidthProperty, value);
        public static double GetWidth(BindableObject view) => (double)view.GetValue(WidthProperty);

        public static readonly BindableProperty ColorProperty =
            BindableProperty.CreateAttached("Color", typeof(Color), typeof(Border), Color.Transparent);

        public static void SetColor(BindableObject view, Color value) => view.SetValue(ColorProperty, value);
        public static Color GetColor(BindableObject view) => (Color)view.GetValue(ColorProperty);

        /// <summary>
        /// Rounds only the two top corners.
        /// </summary>
        public static readonly BindableProperty OnlyTopProperty =
            BindableProperty.CreateAttached("OnlyTop", typeof(bool), typeof(Border), false);

        public static void SetOnlyTop(BindableObject view, bool value) => view.SetValue(OnlyTopProperty, value);
        public static bool GetOnlyTop(BindableObject view) => (bool)view.GetValue(OnlyTopProperty);

        static void OnOffChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a View has an Effects list. On any other bindable the flag is stored but does
            // nothing.
            if (!(bindable is View view))
                return;

            if ((bool)newValue)
            {
                // A fresh instance is created each time; nothing carries over from a previously
                // removed one.
                view.Effects.Add(new BorderEffect());
            }
            else
            {
                // Removes only the first BorderEffect found and leaves the view's other effects in
                // place.
                var effect = view.Effects.FirstOrDefault(e => e is BorderEffect);
                if (effect != null)
                    view.Effects.Remove(effect);
            }
        }

        class BorderEffect : RoutingEffect
        {
            /// <summary>
            /// The id must match the group and effect name under which the platform effect is
            /// exported; otherwise the routing effect resolves to nothing.
            /// </summary>
            public BorderEffect() : base("MvxStandardTemplate.BorderEffect")
            {
            }
        }
    }
}

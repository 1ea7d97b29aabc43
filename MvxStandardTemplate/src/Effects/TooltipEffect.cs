/*
 * Provides an attached bool property, HasPopup, which adds or removes a routing effect on the view
 * it is set on, and a second routing effect for tinting images. Each effect resolves by the name
 * "MvxStandardTemplate." plus the class name, which platform projects must register to supply the
 * native behaviour.
 */
using System.Linq;
using Xamarin.Forms;

namespace MvxStandardTemplate.Effects
{
    public static class SharePopupEffect
    {
        public static readonly BindableProperty HasPopupProperty =
            BindableProperty.CreateAttached(
                "HasPopup",
                typeof(bool),
                typeof(SharePopupEffect),
                false,
                propertyChanged: OnHasTooltipChanged);

        /// <summary>
        /// Setting true adds a new effect instance; setting false removes the first matching one,
        /// if any. Targets that are not Views are ignored.
        /// </summary>
        private static void OnHasTooltipChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view))
                return;

            var hasTooltip = (bool)newValue;

            if (hasTooltip)
            {
                view.Effects.Add(new ControlSharePopupEffect());
                return;
            }

            var toRemove = view.Effects.FirstOrDefault(e => e is ControlSharePopupEffect);
            if (toRemove != null)
                view.Effects.Remove(toRemove);
        }

        class ControlSharePopupEffect : RoutingEffect
        {
            /// <summary>
            /// The resolved name is "MvxStandardTemplate.SharePopupEffect", not based on this
            /// nested class's name.
            /// </summary>
            public ControlSharePopupEffect() : base($"MvxStandardTemplate.{nameof(SharePopupEffect)}")
            {
            }
        }

        public static bool GetHasPopup(BindableObject view)
        {
            return (bool)view.GetValue(HasPopupProperty);
        }

        public static void SetHasPopup(BindableObject view, bool value)
        {
            view.SetValue(HasPopupProperty, value);
        }
    }


    /// <summary>
    /// Resolves to "MvxStandardTemplate.TintImageEffect" and is added to a view's Effects directly.
    /// </summary>
    public class TintImageEffect : RoutingEffect
    {
        public TintImageEffect() : base($"MvxStandardTemplate.{nameof(TintImageEffect)}")
        {
        }


    }


}

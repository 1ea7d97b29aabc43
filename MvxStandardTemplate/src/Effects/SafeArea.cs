/*
 * Attached properties that switch a safe-area routing effect on a Layout. Setting On to true adds
 * a new private SafeAreaEffect to the Layout's Effects, and setting it to false removes the first
 * one found. IsTab, OnlyBottom and OnlyTop are stored flags that default to false. This class
 * never reads those three flags itself.
 */
using Xamarin.Forms;
using System.Linq;

namespace MvxStandardTemplate.Effects
{
    public static class SafeArea
    {
		/// <summary>
		/// OnOffChanged runs only when the stored value actually changes, so setting true twice in
		/// a row does not add two effects.
		/// </summary>
		public static readonly BindableProperty OnProperty =
			BindableProperty.CreateAttached("On", typeof(bool), typeof(SafeArea), false, propertyChanged: OnOffChanged);

		public static void SetOn(BindableObject view, bool value) => view.SetValue(OnProperty, value);
		public static bool GetOn(BindableObject view) => (bool)view.GetValue(OnProperty);

		// When the On property changes, this adds the effect to the view if needed.
		static void OnOffChanged(BindableObject bindable, object oldValue, object newValue)
		{
			// Bindables that are not a Layout are ignored, so setting On on a plain View stores
			// the value but adds no effect.
			if (!(bindable is Layout))
				return;

			if ((bool)newValue)
			{
				((Layout)bindable).Effects.Add(new SafeAreaEffect());
			}
			else
			{
				// Only the first SafeAreaEffect is removed; the branch does nothing when none is
				// attached.
				var effect = ((Layout)bindable).Effects.FirstOrDefault(e => e is SafeAreaEffect);
				if (effect != null)
					((Layout)bindable).Effects.Remove(effect);
			}
		}


		// Is a TabbedPage
		public static readonly BindableProperty IsTabProperty =
			BindableProperty.CreateAttached("IsTab", typeof(bool), typeof(SafeArea), false);

		public static void SetIsTab(BindableObject layout, bool value) => layout.SetValue(IsTabProperty, value);
		public static bool GetIsTab(BindableObject layout) => (bool)layout.GetValue(IsTabProperty);

		#region 仅对上或下生效
		/// <summary>
		/// These flags are plain stored values with no change callback, so setting them after On
		/// does not re-add or refresh the effect.
		/// </summary>
		public static readonly BindableProperty OnlyBottomProperty =
			BindableProperty.CreateAttached("OnlyBottom", typeof(bool), typeof(SafeArea), false);

		public static void SetOnlyBottom(BindableObject layout, bool value) => layout.SetValue(OnlyBottomProperty, value);
		public static bool GetOnlyBottom(BindableObject layout) => (bool)layout.GetValue(OnlyBottomProperty);

		public static readonly BindableProperty OnlyTopProperty =
			BindableProperty.CreateAttached("OnlyTop", typeof(bool), typeof(SafeArea), false);

		public static void SetOnlyTop(BindableObject layout, bool value) => layout.SetValue(OnlyTopProperty, value);
		public static bool GetOnlyTop(BindableObject layout) => (bool)layout.GetValue(OnlyTopProperty);
        #endregion

        #region SafeAreaEffect
        /// <summary>
        /// The class is private and nested, so OnOffChanged is the only code here that creates it;
        /// it routes to the SafeAreaPaddingEffect id.
        /// </summary>
        class SafeAreaEffect : RoutingEffect
        {
            public SafeAreaEffect() : base("MvxStandardTemplate.SafeAreaPaddingEffect")
            {
            }
        }
        #endregion
    }
}

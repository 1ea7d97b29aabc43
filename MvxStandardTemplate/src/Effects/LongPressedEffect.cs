/*
 * Declares attached bindable properties that hold a click command, a long-click command and a
 * parameter for each on any BindableObject. Their static getters and setters are thin wrappers
 * over GetValue and SetValue. The effect itself only routes to the platform implementation by id,
 * so these values are stored here and only read by code outside this class.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.Effects
{
    public class LongPressedEffect : RoutingEffect
    {
		/// <summary>
		/// The default is null, so GetLongClickCommand returns null on a view where the command was
		/// never set.
		/// </summary>
		public static readonly BindableProperty LongClickCommandProperty =
			BindableProperty.CreateAttached("LongClickCommand", typeof(ICommand), typeof(LongPressedEffect), null);

		public static ICommand GetLongClickCommand(BindableObject view)
		{
			return (ICommand)view.GetValue(LongClickCommandProperty);
		}

		public static void SetLongClickCommand(BindableObject view, ICommand value)
		{
			view.SetValue(LongClickCommandProperty, value);
		}


		/// <summary>
		/// Typed as object, so any value, including null, can be passed along with the long-click
		/// command.
		/// </summary>
		public static readonly BindableProperty LongClickCommandParameterProperty =
			BindableProperty.CreateAttached("LongClickCommandParameter", typeof(object), 
				typeof(LongPressedEffect), null);

		public static object GetLongClickCommandParameter(BindableObject view)
		{
			return view.GetValue(LongClickCommandParameterProperty);
		}

		public static void SetLongClickCommandParameter(BindableObject view, object value)
		{
			view.SetValue(LongClickCommandParameterProperty, value);
		}

		public static readonly BindableProperty ClickCommandProperty =
		BindableProperty.CreateAttached("ClickCommand", typeof(ICommand), typeof(LongPressedEffect), null);

		public static ICommand GetClickCommand(BindableObject view)
		{
			return (ICommand)view.GetValue(ClickCommandProperty);
		}

		public static void SetClickCommand(BindableObject view, ICommand value)
		{
			view.SetValue(ClickCommandProperty, value);
		}


		public static readonly BindableProperty ClickCommandParameterProperty =
			BindableProperty.CreateAttached("ClickCommandParameter", typeof(object),
				typeof(LongPressedEffect), null);

		public static object GetClickCommandParameter(BindableObject view)
		{
			return view.GetValue(ClickCommandParameterProperty);
		}

		public static void SetClickCommandParameter(BindableObject view, object value)
		{
			view.SetValue(ClickCommandParameterProperty, value);
		}

		/// <summary>
		/// The string must match the resolution group and effect name that the platform effect
		/// registers, or the effect resolves to nothing.
		/// </summary>
		public LongPressedEffect() : base("MvxStandardTemplate.LongPressedEffect")
		{
		}
	}
}

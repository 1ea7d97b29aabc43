/*
 * Bare Forms view exposing a bindable boolean focus flag, false by default, and a public delegate
 * field taking a bool.
 */
using System;

using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class ExtendedView : View
    {
        /// <summary>
        /// Plain field, not bindable; null until assigned.
        /// </summary>
        public Action<bool> ShowOrHideSoftInput;

        public static BindableProperty IsViewFocusedProperty = BindableProperty.Create(nameof(IsViewFocused), typeof(bool), typeof(ExtendedView), false);

        public bool IsViewFocused {
            get {
                return (bool)GetValue(IsViewFocusedProperty);
            }
            set
            {
                SetValue(IsViewFocusedProperty, value);
            }
        }
    }
}

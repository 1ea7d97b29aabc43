// Stand-in for MvvmCross.Plugin.Visibility: a converter from a bound value to MvxVisibility (the
// platform's native visibility is not made here).
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.UI;

namespace MvvmCross.Plugin.Visibility
{
    public abstract class MvxBaseVisibilityValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(value, parameter, culture);

        protected abstract MvxVisibility Convert(object value, object parameter, CultureInfo culture);
    }

    public abstract class MvxBaseVisibilityValueConverter<T> : MvxBaseVisibilityValueConverter
    {
        protected sealed override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
            => Convert((T)value, parameter, culture);

        protected abstract MvxVisibility Convert(T value, object parameter, CultureInfo culture);
    }
}

namespace MvvmCross.Plugin.Visibility.Platforms.Android
{
    // Imported by the app's head, nothing used from it.
    internal static class NamespaceHolder { }
}

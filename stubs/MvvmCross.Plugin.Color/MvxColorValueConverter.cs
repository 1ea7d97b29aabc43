// Stand-in for MvvmCross.Plugin.Color: a converter from a bound value to a colour (System.Drawing.Color;
// the platform's native colour is not made here).
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace MvvmCross.Plugin.Color
{
    public abstract class MvxColorValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(value, parameter, culture);

        protected abstract System.Drawing.Color Convert(object value, object parameter, CultureInfo culture);
    }

    public abstract class MvxColorValueConverter<T> : MvxColorValueConverter
    {
        protected sealed override System.Drawing.Color Convert(object value, object parameter, CultureInfo culture)
            => Convert((T)value, parameter, culture);

        protected abstract System.Drawing.Color Convert(T value, object parameter, CultureInfo culture);
    }
}

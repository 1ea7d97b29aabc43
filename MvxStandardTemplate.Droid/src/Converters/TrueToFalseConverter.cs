/*
 * Inverts a bound boolean, so a control can be enabled exactly when another flag is false.
 */
using MvvmCross.Converters;
using System;

namespace MvxStandardTemplate.Droid.Converters
{
    public class TrueToFalseConverter : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !value;
        }
    }
}

/*
 * Turns a boolean into one of two single-character icon-font strings for a text binding, and picks
 * the first one when the value is true.
 */
using System;

namespace MvxStandardTemplate.Droid.Converters
{
    public class BoolVotedToFontAwsomeConverter : MvvmCross.Converters.MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value ? "\uf056" : "\uf055";
        }
    }
}

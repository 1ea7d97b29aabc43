/*
 * Binds a DateTime to display text and leaves all the formatting to DateTimeHelper.GetTimeString;
 * the parameter and culture arguments are ignored.
 */
using MvvmCross.Converters;
using MvxStandardTemplate.Helper;
using System;

namespace MvxStandardTemplate.Droid.Converters
{
    public class DateTimeToStringConverter: MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DateTimeHelper.GetTimeString(value);
        }
    }
}

/*
 * Value converters that format DateTime, TimeSpan and second counts as display text for one-way
 * bindings; every ConvertBack throws NotSupportedException. A value that is not of the expected
 * type is passed on as its ToString, or replaced by null, an empty tag list or zero, so a missing
 * date never throws. Activity tags are TagModel items coloured from the app's Colors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;

namespace MvxStandardTemplate.Converters
{
    /// <summary>
    /// Converters from dates, times and durations to display text.
    /// </summary>
    public class DateTimeToStringConverter : IValueConverter
    {
        /// <summary>
        /// Formatting of a DateTime is left to DateTimeHelper.GetTimeString; anything else, such as
        /// text already formatted, is passed through as its ToString.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is DateTime time ? DateTimeHelper.GetTimeString(time) : value?.ToString();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class DateTimeToDateConverter : IValueConverter
    {
        /// <summary>
        /// The value is formatted as it stands, without being converted to local time.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is DateTime time ? time.ToString("yyyy-MM-dd") : value?.ToString();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class DateTimeToDateAndTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is DateTime time ? time.ToString("yyyy-MM-dd HH:mm") : value?.ToString();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Chat times show the time of day for today's messages and the date as well for older ones.
    /// </summary>
    public class ChatTimeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime time))
                return null;
            // Converted to local time before both the today test and the formatting, so a UTC
            // timestamp is judged against the local day.
            time = time.ToLocalTime();
            return time.Date == DateTime.Today ? time.ToString("HH:mm") : time.ToString("MM-dd HH:mm");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// An activity's time as tags: its date, and an "ended" tag once it is past.
    /// </summary>
    public class DateTimeToTagsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var tags = new List<TagModel>();
            if (!(value is DateTime time))
                return tags;
            tags.Add(new TagModel { Name = time.ToString("yyyy-MM-dd HH:mm") });
            // The date tag is always added first; the second tag is added only for a time strictly
            // before now.
            if (time < DateTime.Now)
                tags.Add(new TagModel { Name = "已结束", BackColor = Colors.ActivityEndClearColor, ForeColor = Colors.ActivityEndColor });
            return tags;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Seconds as m:ss, or h:mm:ss from one hour up.
    /// </summary>
    public class IntToVideoDurationTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For 75 seconds the result is 1:15, and for 3725 it is 1:02:05; null counts as zero
            // and gives 0:00.
            var time = TimeSpan.FromSeconds(value == null ? 0 : System.Convert.ToDouble(value));
            return time.TotalHours >= 1 ? time.ToString(@"h\:mm\:ss") : time.ToString(@"m\:ss");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The seconds left before a new code can be sent.
    /// </summary>
    public class CountdownConverter : IValueConverter
    {
        /// <summary>
        /// A TimeSpan gives its whole seconds, truncated, so 59.9 seconds shows as 59s; any other
        /// value is converted to an int, with null giving 0s.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            $"{(value is TimeSpan time ? (int)time.TotalSeconds : System.Convert.ToInt32(value ?? 0))}s";

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

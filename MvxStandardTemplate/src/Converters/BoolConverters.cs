using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace MvxStandardTemplate.Converters
{
    /// <summary>
    /// Converters from bools, numbers, strings and collections to bools (and back to numbers).
    /// </summary>
    public class NegateBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Anything that is not the bool true, including null, gives true; ConvertBack applies the
        /// same negation, so two-way bindings stay in step.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);
    }

    public class BoolToIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? 1 : 0;

        /// <summary>
        /// Any non-zero number, e.g. 1 or -3, maps back to true; null counts as 0 and gives false.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => System.Convert.ToDouble(value) != 0;
    }

    public class IntToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null && System.Convert.ToDouble(value) > 0;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class IntToBoolAndNegateConverter : IValueConverter
    {
        /// <summary>
        /// Exact negation of IntToBoolConverter: null, 0 and negative numbers give true, while 0.5
        /// gives false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value == null || System.Convert.ToDouble(value) <= 0;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The audio length starts at 1 until the player reports it, so only a longer duration is shown.
    /// </summary>
    public class IntToBoolIsShowDurationTimeConverter : IValueConverter
    {
        /// <summary>
        /// A duration of 1 gives false and 2 gives true; a fractional 1.5 also passes.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null && System.Convert.ToDouble(value) > 1;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// True for a number above 1, as IntToBoolIsShowDurationTimeConverter.
    /// </summary>
    public class FloatGreaterOneValueConverter : IntToBoolIsShowDurationTimeConverter
    {
    }

    public class StringToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Text made only of spaces counts as empty; non-string values are judged by their
        /// ToString.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !string.IsNullOrWhiteSpace(value?.ToString());

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class StringToBoolNullTrueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => string.IsNullOrWhiteSpace(value?.ToString());

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class CollectionToBoolConverter : IValueConverter
    {
        /// <summary>
        /// An ICollection is judged by its Count. Any other sequence is judged by whether its
        /// enumerator yields a first item, so a string, being IEnumerable, is true when non-empty.
        /// Other values give false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is ICollection c ? c.Count > 0 : value is IEnumerable e && e.GetEnumerator().MoveNext();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Posters get paging dots only when there is more than one to page through.
    /// </summary>
    public class PosterCollectionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is ICollection c && c.Count > 1;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// True when the value's text equals the parameter, e.g. a form element Type of "Input.Text".
    /// </summary>
    public class CheckEqualConverter : IValueConverter
    {
        /// <summary>
        /// Both sides are compared as text, so a parameter given in XAML as a string matches an
        /// enum value of the same name; a null value is never equal.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null && value.ToString() == parameter?.ToString();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// A blocked or reconnecting chat is read-only.
    /// </summary>
    public class ChatStatusToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is AppConstants.ChatStatus status && (status == AppConstants.ChatStatus.Blocked || status == AppConstants.ChatStatus.Reconnecting);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class LivingStateBoolConverter : IValueConverter
    {
        /// <summary>
        /// True only for the WatchInAdvance and WatchLiveNow states; any other state or type gives
        /// false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is AppConstants.LiveState state && (state == AppConstants.LiveState.WatchInAdvance || state == AppConstants.LiveState.WatchLiveNow);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The chat bar is as high as its editor plus the editor's margin (10 each side).
    /// </summary>
    public class EntryHeightConverter : IValueConverter
    {
        /// <summary>
        /// For an editor height of 40 the bar is 60; null counts as 0 and gives 20.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => System.Convert.ToDouble(value) + 20;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class ActivityPaddingConverter : IValueConverter
    {
        /// <summary>
        /// A true value pads 10 left and right and 5 top and bottom; anything else gives no
        /// padding.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? new Thickness(10, 5) : new Thickness(0);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

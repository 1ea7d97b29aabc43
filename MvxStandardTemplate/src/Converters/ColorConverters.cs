using System;
using System.Globalization;
using Xamarin.Forms;

namespace MvxStandardTemplate.Converters
{
    /// <summary>
    /// Converters from states to the app's colours.
    /// </summary>
    public class AllowRegisterToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? Colors.MainColor : Colors.RegisterDisableColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The tick before an agreement or the ad consent: main colour when ticked.
    /// </summary>
    public class AgreedToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? Colors.MainColor : Colors.EntryPlaceHolderColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The ad-consent tick, coloured as the agreement tick.
    /// </summary>
    public class ReceiveAdToColorConverter : AgreedToColorConverter
    {
    }

    public class SelectedToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? Colors.MainColor : Colors.TitleColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class VotedToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? Color.Red : Colors.SubTitleColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The question-type tab whose number is the parameter is highlighted.
    /// </summary>
    public class QuestionTypeSelectedToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value?.ToString() == parameter?.ToString() ? Colors.MainColor : Colors.SubTitleColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The content-type tab whose type is the parameter (Panel, Unit, News, Document) is highlighted.
    /// </summary>
    public class SearchTypeToColorConverter : QuestionTypeSelectedToColorConverter
    {
    }

    /// <summary>
    /// Badge background by live state (or by an IsLiving flag): living, not yet started, other.
    /// </summary>
    public class LiveInfoColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case bool living:
                    return living ? Colors.LivingTextBacColor : Colors.LiveInfoBacColor;
                case AppConstants.LiveState.WatchInAdvance:
                case AppConstants.LiveState.WatchLiveNow:
                    return Colors.LivingTextBacColor;
                case AppConstants.LiveState.NotStarted:
                case AppConstants.LiveState.WaitingToStart:
                    return Colors.LivingNotStartedBacTextColor;
                default:
                    return Colors.LiveInfoBacColor;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Badge text colour by live state, as LivingLabel colours its text.
    /// </summary>
    public class LiveTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case AppConstants.LiveState.WatchInAdvance:
                case AppConstants.LiveState.WatchLiveNow:
                    return Colors.MainColor;
                case AppConstants.LiveState.NotStarted:
                case AppConstants.LiveState.WaitingToStart:
                    return Colors.LivingNotStartedTextColor;
                default:
                    return Colors.LiveInfoColor;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// A quiz still to answer gets a main-colour badge; an answered one a grey badge.
    /// </summary>
    public class LiveQuizBacColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? Colors.LiveInfoBacColor : Colors.MainColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class LiveQuizTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? Colors.LiveInfoColor : Colors.White;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

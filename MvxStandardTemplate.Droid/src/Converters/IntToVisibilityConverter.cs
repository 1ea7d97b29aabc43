/*
 * Holds three binding converters: one maps a count to visibility, one reads an app-wide
 * like-button flag, and one maps a boolean to the opposite visibility.
 */
using MvvmCross.Plugin.Visibility;
using MvvmCross.UI;
using System;

namespace MvxStandardTemplate.Droid.Converters
{
    public class IntToVisibilityConverter : MvxBaseVisibilityValueConverter<int>
    {
        protected override MvxVisibility Convert(int value, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only positive values show the view; zero and negative values collapse it.
            return value > 0 ? MvxVisibility.Visible : MvxVisibility.Collapsed;
        }
    }

    public class HideLikeButtonToVisibilityConverter : MvvmCross.Converters.MvxValueConverter<int, bool>
    {
        protected override bool Convert(int value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value is ignored. The result depends only on
            // AppConstants.AppTemplate.HideLikeButton and is true unless that flag is set.
            return !AppConstants.AppTemplate.HideLikeButton;
        }
    }

    public class NegateBoolVisibilityConverter : MvxBaseVisibilityValueConverter<bool>
    {
        protected override MvxVisibility Convert(bool value, object parameter, System.Globalization.CultureInfo culture)
        {
            return value ? MvxVisibility.Collapsed : MvxVisibility.Visible;
        }
    }
}

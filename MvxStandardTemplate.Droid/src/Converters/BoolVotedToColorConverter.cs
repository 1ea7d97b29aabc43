/*
 * Maps a boolean to one of two color resources for an MvvmCross color binding: true gives
 * like_button_red and false gives registerTipColor.
 */
using Android;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using MvvmCross.Plugin.Color;
using System;
using System.Drawing;

namespace MvxStandardTemplate.Droid.Converters
{
    public class BoolVotedToColorConverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, System.Globalization.CultureInfo culture)
        {
            // Each call resolves the color through the application context. ContextCompat returns
            // a packed ARGB int, which Color.FromArgb takes as it is, alpha included.
            return value ? System.Drawing.Color.FromArgb(ContextCompat.GetColor(global::Android.App.Application.Context, Resource.Color.like_button_red)) : System.Drawing.Color.FromArgb(ContextCompat.GetColor(global::Android.App.Application.Context, Resource.Color.registerTipColor));
        }
    }
}

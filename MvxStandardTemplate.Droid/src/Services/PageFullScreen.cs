/*
 * Implements IPageFullScreen for Android by changing the window of the activity reached through
 * Xamarin.Forms.Forms.Context. Each method swallows any exception, so a context that is not an
 * activity or a bad colour string makes the call do nothing rather than fail.
 */
using System;
using Android.Graphics;
using Android.Views;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.Droid.Services
{
    public class PageFullScreen : IPageFullScreen
    {
        public void FullScreen()
        {
            try
            {
                var window = Xamarin.Forms.Forms.Context as Android.App.Activity;

                // The flag change takes effect only once the attributes object is assigned back to
                // Window.Attributes.
                var attrs = window.Window.Attributes;
                attrs.Flags |= WindowManagerFlags.Fullscreen;
                window.Window.Attributes = attrs;
            }
            catch (Exception ex)
            {

            }
        }

        public void NotFullScreen()
        {
            try
            {
                var window = Xamarin.Forms.Forms.Context as Android.App.Activity;

                var attrs = window.Window.Attributes;
                // Clears only the Fullscreen bit and leaves all other window flags as they were.
                attrs.Flags &= ~WindowManagerFlags.Fullscreen;
                window.Window.Attributes = attrs;
            }
            catch (Exception ex)
            {
               
            }
        }

        public void SetStatusbarColor(string color)
        {
            try
            {
                var window = Xamarin.Forms.Forms.Context as Android.App.Activity;

                window.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                // Color.ParseColor accepts "#RRGGBB", "#AARRGGBB" and a few colour names. Anything
                // else throws, and the exception is swallowed below.
                window.Window.SetStatusBarColor(Color.ParseColor(color));
            }
            catch (Exception ex)
            {

            }
        }
    }
}

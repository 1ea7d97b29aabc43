/*
 * Handles actions raised by a rendered adaptive card. Open-URL actions are logged to the console
 * and passed to InAppLinkHelper.OpenAppLink; other action types are ignored.
 */
using System;
using MvxStandardTemplate.Helper;
using SkiaSharp;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class AdaptiveCardLayout : StackLayout
    {
        public void InvokeOnAction(object sender, AdaptiveCards.Rendering.XamarinForms.AdaptiveActionEventArgs args)
        {
            try
            {
                if (args.Action is AdaptiveCards.AdaptiveOpenUrlAction)
                {
                    var action = (AdaptiveCards.AdaptiveOpenUrlAction)args.Action;
                    Console.WriteLine(action.UrlString);

                    InAppLinkHelper.OpenAppLink(action.UrlString);
                }

            }
            catch (Exception ex)
            {
                // Any exception from the handler is reported to App Center instead of reaching the
                // card renderer.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }

        }
    }
}

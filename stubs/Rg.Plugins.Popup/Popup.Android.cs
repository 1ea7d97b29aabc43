// Stand-in for Rg.Plugins.Popup (Android): Init, and Back, which closes the top popup (unless the page
// handles Back itself) before the activity gets it.
using System;
using System.Linq;
using Android.Content;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(Context context) { }

        /// <summary>True when a popup took the Back press; else runs backPressedHandler.</summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var navigation = PopupNavigation.Instance;
            if (navigation.PopupStack.Count > 0)
            {
                if (!navigation.PopupStack.Last().SendBackButtonPressed())
                    Device.BeginInvokeOnMainThread(async () => await navigation.PopAsync());
                return true;
            }
            backPressedHandler?.Invoke();
            return false;
        }
    }
}

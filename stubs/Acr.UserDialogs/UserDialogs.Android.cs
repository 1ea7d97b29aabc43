// Stand-in for Acr.UserDialogs (Android): Init, which on Android gives the dialogs the activity to show
// on. The stand-in prints its dialogs, so it needs none.
using System;
using Android.App;

namespace Acr.UserDialogs
{
    public static partial class UserDialogs
    {
        public static void Init(Application app) { }

        public static void Init(Activity activity) { }

        public static void Init(Func<Activity> topActivityFunc) { }
    }
}

// Stand-in for Xamarin.Essentials (Android): Platform.Init, which on Android keeps the activity for the
// APIs that need one, and the hand-over of Android's permission results. The stand-in's APIs need
// neither.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        public static void Init(Application application) { }

        public static void Init(Activity activity, Bundle bundle) { }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using MvvmCross.Core;

namespace MvxStandardTemplate.Droid
{
    /// <summary>
    /// The launcher: sets MvvmCross up once (Setup) and hands over to the Forms host activity,
    /// which runs the app start, passing on the in-app link it was launched with (a push's).
    /// NoHistory keeps it out of the back stack.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MvxSetup.RegisterSetupType<Setup>();
            MvxSetup.Instance().EnsureInitialized();
            StartActivity(new Intent(this, typeof(MainActivity)).SetData(Intent.Data));
            Finish();
        }
    }
}

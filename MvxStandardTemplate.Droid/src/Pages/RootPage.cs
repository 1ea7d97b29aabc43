using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross.Platforms.Android.Views;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Droid.Pages
{
    /// <summary>
    /// The native main screen for RootViewModel: a bottom tab bar over a fragment container, built
    /// by Melmedex. The layout holds tabLayout, the content RelativeLayout with the rlLoading view
    /// (removed once the data has loaded) and fragment_container.
    /// </summary>
    [Activity(Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RootPage : MvxActivity<RootViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.RootPage);
            new Melmedex(this).LoadViewPager(ViewModel);
        }
    }
}

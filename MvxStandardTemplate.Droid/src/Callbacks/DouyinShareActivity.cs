/*
 * An activity that other apps can launch with the callback action and the default category. It
 * does nothing except close itself as soon as it is created.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MvxStandardTemplate.Droid.Callbacks
{
    [Activity]
    [IntentFilter(new[] { "douyin.callback.action" }, Categories = new[] { "android.intent.category.DEFAULT" })]
    public class DouyinShareActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Finish();
        }
    }
}

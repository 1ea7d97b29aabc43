/*
 * An exported activity that handles Douyin share callbacks through its base class and only adds a
 * Finish call after destruction.
 */
using Android.App;
using Android.OS;
using CN.Sharesdk.Douyin.Bdopen;

namespace MvxStandardTemplate.Droid
{
    /// <summary>
    /// Name fixes the Java class name written to the manifest, and the VIEW filter with Exported
    /// lets other apps start it.
    /// </summary>
    [Activity(Name = "com.quamedex.telvalin.bdopen.BdEntryActivity",
              Exported = true)]
    [IntentFilter(new[] { "android.intent.action.VIEW" },
                  Categories = new[] { "android.intent.category.DEFAULT" })]
    public class BdEntryActivity : DouYinHandlerActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Finish();
        }
    }
}

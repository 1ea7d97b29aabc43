// Stand-in for Plugin.CurrentActivity (Plugin.CurrentActivity): the activity on top, kept from the
// application's activity lifecycle callbacks that Init registers, as the plugin does; a caller may
// also set it.
using System;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => implementation.Value;
    }

    public interface ICurrentActivity
    {
        Activity Activity { get; set; }

        void Init(Application application);
    }

    class CurrentActivityImplementation : ICurrentActivity
    {
        /// <summary>
        /// Kept as a plain reference here. The plugin keeps the activity through a weak reference.
        /// </summary>
        public Activity Activity { get; set; }

        public void Init(Application application)
        {
            application.RegisterActivityLifecycleCallbacks(new ActivityLifecycleCallbacks(this));
        }

        class ActivityLifecycleCallbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            readonly CurrentActivityImplementation current;

            public ActivityLifecycleCallbacks(CurrentActivityImplementation current)
            {
                this.current = current;
            }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => current.Activity = activity;

            public void OnActivityResumed(Activity activity) => current.Activity = activity;

            public void OnActivityStarted(Activity activity) => current.Activity = activity;

            public void OnActivityDestroyed(Activity activity)
            {
                if (current.Activity == activity)
                    current.Activity = null;
            }

            public void OnActivityPaused(Activity activity) { }

            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }

            public void OnActivityStopped(Activity activity) { }
        }
    }
}

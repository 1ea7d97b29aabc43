// Stand-in for Mono.Android (Android.App): the android.app types the code names. No device work:
// lifecycle methods are plain virtuals that the host stand-in calls.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : Android.Views.ContextThemeWrapper
    {
        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // As on Android, the base lifecycle methods report to the application's registered
        // ActivityLifecycleCallbacks.
        protected virtual void OnCreate(Bundle? savedInstanceState) { Application.Dispatch(c => c.OnActivityCreated(this, savedInstanceState)); }
        protected virtual void OnStart() { Application.Dispatch(c => c.OnActivityStarted(this)); }
        protected virtual void OnResume() { Application.Dispatch(c => c.OnActivityResumed(this)); }
        protected virtual void OnPause() { Application.Dispatch(c => c.OnActivityPaused(this)); }
        protected virtual void OnStop() { Application.Dispatch(c => c.OnActivityStopped(this)); }
        protected virtual void OnDestroy() { Application.Dispatch(c => c.OnActivityDestroyed(this)); }
    }

    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public partial class Service : ContextWrapper
    {
        public Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Returns null here, whereas Android's Service declares onBind abstract, so every real
        /// service must supply it.
        /// </summary>
        public virtual IBinder? OnBind(Intent? intent) => null;
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : ContextWrapper
    {
        public Application() { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }

        [Register("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
        public partial interface IActivityLifecycleCallbacks : IJavaObject, IJavaPeerable
        {
            void OnActivityCreated(Activity activity, Bundle? savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }

        [Register("android/app/Application$ActivityLifecycleCallbacks", DoNotGenerateAcw = true)]
        internal partial class IActivityLifecycleCallbacksInvoker : Java.Lang.Object, IActivityLifecycleCallbacks
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("android/app/Application$ActivityLifecycleCallbacks", typeof(IActivityLifecycleCallbacksInvoker), true);

            public IActivityLifecycleCallbacksInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override JniPeerMembers JniPeerMembers => _members;

            unsafe void Call(string id, params IJavaObject?[] args)
            {
                var a = stackalloc JniArgumentValue[args.Length];
                for (int i = 0; i < args.Length; i++)
                    a[i] = new JniArgumentValue(args[i]?.Handle ?? IntPtr.Zero);
                _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, a);
            }

            public void OnActivityCreated(Activity activity, Bundle? savedInstanceState) => Call("onActivityCreated.(Landroid/app/Activity;Landroid/os/Bundle;)V", activity, savedInstanceState);
            public void OnActivityDestroyed(Activity activity) => Call("onActivityDestroyed.(Landroid/app/Activity;)V", activity);
            public void OnActivityPaused(Activity activity) => Call("onActivityPaused.(Landroid/app/Activity;)V", activity);
            public void OnActivityResumed(Activity activity) => Call("onActivityResumed.(Landroid/app/Activity;)V", activity);
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) => Call("onActivitySaveInstanceState.(Landroid/app/Activity;Landroid/os/Bundle;)V", activity, outState);
            public void OnActivityStarted(Activity activity) => Call("onActivityStarted.(Landroid/app/Activity;)V", activity);
            public void OnActivityStopped(Activity activity) => Call("onActivityStopped.(Landroid/app/Activity;)V", activity);
        }
    }

    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public partial class Dialog : Java.Lang.Object
    {
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public partial class AlertDialog : Dialog
    {
        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        internal PendingIntent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class UsesLibraryAttribute : Attribute
    {
        public UsesLibraryAttribute() { }
        public UsesLibraryAttribute(string name) { Name = name; }
        public UsesLibraryAttribute(string name, bool required) { Name = name; Required = required; }

        public string? Name { get; set; }
        public bool Required { get; set; }
    }
}

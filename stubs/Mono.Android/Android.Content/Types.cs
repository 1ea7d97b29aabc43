// Stand-in for Mono.Android (Android.Content, Android.Content.PM, Android.Content.Res): the
// android.content types the code names. No device work: lifecycle methods are plain virtuals.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public partial class ContextWrapper : Context
    {
        protected ContextWrapper() { }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public partial class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// An empty virtual body on a class that can be constructed: a receiver that does not
        /// override OnReceive still compiles and just ignores what it gets, unlike Mono.Android,
        /// where BroadcastReceiver and its OnReceive are abstract.
        /// </summary>
        public virtual void OnReceive(Context? context, Intent? intent) { }
    }

    [Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
    public partial interface ISharedPreferences : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/content/SharedPreferences", DoNotGenerateAcw = true)]
    internal partial class ISharedPreferencesInvoker : Java.Lang.Object, ISharedPreferences
    {
        public ISharedPreferencesInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public partial class PackageManager : Java.Lang.Object
    {
        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed partial class Configuration : Java.Lang.Object
    {
        internal Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

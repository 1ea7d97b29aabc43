// Stand-in for Mono.Android (Android.Content.PM): the members the player library
// (005) uses beyond Droid013.cs. Plain: calls are recorded in Java.Interop.JniRuntimeLog (JniStandIn)
// and object calls give new peers.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using J = Java.Interop.JniStandIn;

namespace Android.Content.PM
{
    public partial class PackageManager
    {
        public virtual ApplicationInfo GetApplicationInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags) => J.Obj<ApplicationInfo>(this, "getApplicationInfo", packageName, flags);

        public virtual Drawable GetApplicationIcon(ApplicationInfo info) => J.Obj<Drawable>(this, "getApplicationIcon", info);
    }

    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public partial class ApplicationInfo : Java.Lang.Object
    {
        protected ApplicationInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

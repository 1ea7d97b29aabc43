// Stand-in for Mono.Android (Android.Content.Res.Resources): an app's resources. Plain: nothing is
// looked up on a device; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

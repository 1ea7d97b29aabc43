// Stand-in for Mono.Android (Android.App): the members the player library (005) uses beyond
// Droid013.cs. Plain: calls are recorded in Java.Interop.JniRuntimeLog (JniStandIn).
using System;
using Android.Runtime;
using J = Java.Interop.JniStandIn;

namespace Android.App
{
    public partial class ActivityManager
    {
        public partial class AppTask
        {
            public RecentTaskInfo TaskInfo => J.Obj<RecentTaskInfo>(this, "getTaskInfo");
        }

        [Register("android/app/ActivityManager$RecentTaskInfo", DoNotGenerateAcw = true)]
        public partial class RecentTaskInfo : Java.Lang.Object
        {
            protected RecentTaskInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public int Id => J.Int(this, "id");
        }
    }
}

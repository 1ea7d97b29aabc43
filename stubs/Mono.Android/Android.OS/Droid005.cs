// Stand-in for Mono.Android (Android.OS): the members the player library (005) uses. Plain: calls
// are recorded in Java.Interop.JniRuntimeLog (JniStandIn).
using J = Java.Interop.JniStandIn;

namespace Android.OS
{
    public partial class Binder
    {
        public static int CallingUid => J.Int(typeof(Binder), "getCallingUid");
    }
}

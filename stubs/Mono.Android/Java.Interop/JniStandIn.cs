// Stand-in for Mono.Android: not in the real assembly. The short form of a call into "Java" for
// the members that the stand-ins add for the app's head (013/005): it records the call in
// JniRuntimeLog (member = the Java method name; object arguments as their handles, strings kept as
// JNIEnv.NewString keeps them) and answers as every stand-in call does: void returns, primitives
// give 0/false, a string call gives "", an object call gives a new peer of T (T's Invoker for an
// interface or abstract class).
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
    public static class JniStandIn
    {
        static object Arg(object? a) => a switch {
            null => IntPtr.Zero,
            IJavaObject o => o.Handle,
            string s => JNIEnv.NewString(s),
            Enum e => Convert.ToInt32(e),
            _ => a,
        };

        static void Log(object? self, string member, object?[] args)
        {
            string type = self is Type t ? JNIEnv.GetJniName(t) : self is string s ? s : self == null ? "" : JNIEnv.GetJniName(self.GetType());
            JniRuntimeLog.Add(type, member, self is IJavaObject o ? o.Handle : IntPtr.Zero, args.Select(Arg).ToArray());
        }

        /// <summary>A void call on self (a peer, or the declaring Type / JNI type name for a static call).</summary>
        public static void Void(object? self, string member, params object?[] args) => Log(self, member, args);

        public static bool Bool(object? self, string member, params object?[] args) { Log(self, member, args); return false; }

        public static int Int(object? self, string member, params object?[] args) { Log(self, member, args); return 0; }

        public static long Long(object? self, string member, params object?[] args) { Log(self, member, args); return 0; }

        public static float Float(object? self, string member, params object?[] args) { Log(self, member, args); return 0; }

        public static double Double(object? self, string member, params object?[] args) { Log(self, member, args); return 0; }

        public static string Str(object? self, string member, params object?[] args) { Log(self, member, args); return ""; }

        public static T Obj<T>(object? self, string member, params object?[] args) where T : class, IJavaObject
        {
            Log(self, member, args);
            return Java.Lang.Object.GetObject<T>(JniHandles.NewHandle(), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>A new handle for a stand-in object made with a managed constructor, logged as its constructor call.</summary>
        public static IntPtr New(Type type, params object?[] args)
        {
            var h = JniHandles.NewHandle();
            JniRuntimeLog.Add(JNIEnv.GetJniName(type), "<init>", h, args.Select(Arg).ToArray());
            return h;
        }
    }
}

// Stand-in for the ExoPlayer binding: not in the real assembly. Marshals a bound member's
// arguments as the generated binding code does and calls it through JniPeerMembers, so each
// member below is one line; no Java work is done (see Java.Interop.JniRuntimeLog).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2
{
    internal static unsafe class Jni
    {
        /// <summary>
        /// Only the kinds listed here are turned into arguments, and any other type throws
        /// ArgumentException. Generated binding code instead marshals each parameter by its
        /// declared Java type. Null becomes a zero handle whatever the parameter's type.
        /// </summary>
        static JniArgumentValue Arg(object? v) => v switch {
            null => new JniArgumentValue(IntPtr.Zero),
            bool z => new JniArgumentValue(z),
            int i => new JniArgumentValue(i),
            long j => new JniArgumentValue(j),
            float f => new JniArgumentValue(f),
            double d => new JniArgumentValue(d),
            string s => new JniArgumentValue(JNIEnv.NewString(s)),
            IJavaObject o => new JniArgumentValue(o.Handle),
            int[] a => new JniArgumentValue(JNIEnv.NewArray(a)),
            IJavaObject[] a => new JniArgumentValue(JNIEnv.NewArray(a)),
            _ => throw new ArgumentException("Not a JNI argument: " + v.GetType()),
        };

        static T With<T>(object?[] args, Func<IntPtr, T> call)
        {
            var a = new JniArgumentValue[args.Length];
            for (int i = 0; i < args.Length; i++)
                a[i] = Arg(args[i]);
            fixed (JniArgumentValue* p = a)
                return call((IntPtr) p);
        }

        static JniArgumentValue* P(IntPtr p) => (JniArgumentValue*) p;

        /// <summary>Creates the Java object for a constructor; a peer that already has a handle keeps it.</summary>
        public static IntPtr New(IJavaObject self, JniPeerMembers m, string sig, params object?[] args)
            => self.Handle != IntPtr.Zero ? self.Handle : With(args, p => m.InstanceMethods.StartCreateInstance(sig, self.GetType(), P(p)).Handle);

        public static void Void(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args)
            => With(args, p => { m.InstanceMethods.InvokeVirtualVoidMethod(id, self, P(p)); return 0; });

        public static bool Bool(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args)
            => With(args, p => m.InstanceMethods.InvokeVirtualBooleanMethod(id, self, P(p)));

        public static int Int(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args)
            => With(args, p => m.InstanceMethods.InvokeVirtualInt32Method(id, self, P(p)));

        public static long Long(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args)
            => With(args, p => m.InstanceMethods.InvokeVirtualInt64Method(id, self, P(p)));

        public static float Float(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args)
            => With(args, p => m.InstanceMethods.InvokeVirtualSingleMethod(id, self, P(p)));

        public static string? String(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args)
            => JNIEnv.GetString(With(args, p => m.InstanceMethods.InvokeVirtualObjectMethod(id, self, P(p)).Handle), JniHandleOwnership.TransferLocalRef);

        public static T? Object<T>(JniPeerMembers m, IJavaPeerable self, string id, params object?[] args) where T : class, IJavaObject
            => Java.Lang.Object.GetObject<T>(With(args, p => m.InstanceMethods.InvokeVirtualObjectMethod(id, self, P(p)).Handle), JniHandleOwnership.TransferLocalRef);

        public static int StaticInt(JniPeerMembers m, string id, params object?[] args)
            => With(args, p => m.StaticMethods.InvokeInt32Method(id, P(p)));

        public static T? StaticObject<T>(JniPeerMembers m, string id, params object?[] args) where T : class, IJavaObject
            => Java.Lang.Object.GetObject<T>(With(args, p => m.StaticMethods.InvokeObjectMethod(id, P(p)).Handle), JniHandleOwnership.TransferLocalRef);

        public static T? StaticField<T>(JniPeerMembers m, string id) where T : class, IJavaObject
            => Java.Lang.Object.GetObject<T>(m.StaticFields.GetObjectValue(id).Handle, JniHandleOwnership.TransferLocalRef);
    }
}

// Stand-in for Mono.Android: not in the real assembly. The stand-in's side of "Java": it hands out
// non-zero handles, maps them to their managed peers, keeps the strings and arrays that managed
// code passed in, and names classes and member ids so calls can be logged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    internal static class JniHandles
    {
        static long next = 0x10000;
        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, IJavaPeerable> peers = new Dictionary<IntPtr, IJavaPeerable>();
        static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object>();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string>();
        static readonly Dictionary<IntPtr, (string Type, string Member)> members = new Dictionary<IntPtr, (string, string)>();
        static readonly Dictionary<(IntPtr, string), IntPtr> memberIds = new Dictionary<(IntPtr, string), IntPtr>();

        public static IntPtr NewHandle() => new IntPtr(Interlocked.Increment(ref next));

        public static JniObjectReference NewReference() => new JniObjectReference(NewHandle(), JniObjectReferenceType.Local);

        public static void Register(IntPtr handle, IJavaPeerable peer)
        {
            if (handle == IntPtr.Zero) return;
            // A more derived peer for the same handle (a View made for a plain Object) takes its place.
            lock (sync)
                if (!peers.TryGetValue(handle, out var p) || (p.GetType() != peer.GetType() && p.GetType().IsInstanceOfType(peer)))
                    peers[handle] = peer;
        }

        public static void Unregister(IntPtr handle, IJavaPeerable peer)
        {
            lock (sync) if (peers.TryGetValue(handle, out var p) && ReferenceEquals(p, peer)) peers.Remove(handle);
        }

        public static IJavaPeerable? Peer(IntPtr handle)
        {
            lock (sync) return peers.TryGetValue(handle, out var p) ? p : null;
        }

        /// <summary>Keeps a value (string, array) that managed code handed to "Java".</summary>
        public static IntPtr Store(object value)
        {
            var h = NewHandle();
            lock (sync) values[h] = value;
            return h;
        }

        public static object? Value(IntPtr handle)
        {
            lock (sync) return values.TryGetValue(handle, out var v) ? v : null;
        }

        public static IntPtr Class(string name)
        {
            lock (sync) {
                if (!classes.TryGetValue(name, out var h)) {
                    classes[name] = h = NewHandle();
                    classNames[h] = name;
                }
                return h;
            }
        }

        public static string ClassName(IntPtr jclass)
        {
            lock (sync) return classNames.TryGetValue(jclass, out var n) ? n : "java/lang/Object";
        }

        public static string ClassNameOf(IntPtr instance)
        {
            var peer = Peer(instance);
            if (peer != null) return JNIEnv.GetJniName(peer.GetType());
            var v = Value(instance);
            if (v is string) return "java/lang/String";
            if (v is Array a) return "[" + JNIEnv.GetJniName(a.GetType().GetElementType()!);
            return "java/lang/Object";
        }

        /// <summary>A method or field id; constructors ("&lt;init&gt;") are named by their signature alone.</summary>
        public static IntPtr Member(IntPtr jclass, string name, string signature)
        {
            var type = ClassName(jclass);
            var member = name == "<init>" ? signature : name + "." + signature;
            lock (sync) {
                if (!memberIds.TryGetValue((jclass, member), out var id)) {
                    memberIds[(jclass, member)] = id = NewHandle();
                    members[id] = (type, member);
                }
                return id;
            }
        }

        public static (string Type, string Member) MemberName(IntPtr id)
        {
            lock (sync) return members.TryGetValue(id, out var m) ? m : ("java/lang/Object", "?");
        }

        /// <summary>The managed peer for a handle: the registered one when it is a T, else a new
        /// one of T (of T's Invoker when T is an interface or abstract class).</summary>
        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
                return null;
            if (Peer(handle) is T existing)
                return existing;
            return (T) CreatePeer(handle, transfer, typeof(T));
        }

        public static object CreatePeer(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (type.IsAssignableFrom(typeof(Java.Lang.Object)))
                type = typeof(Java.Lang.Object);
            if (type.IsInterface || type.IsAbstract)
                type = FindInvoker(type) ?? throw new NotSupportedException($"No Invoker found for {type.FullName}.");
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new NotSupportedException($"{type.FullName} has no (IntPtr, JniHandleOwnership) constructor.");
            try {
                return ctor.Invoke(new object[] { handle, transfer });
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                throw e.InnerException;
            }
        }

        /// <summary>As Xamarin finds it: the type the [Register] connector names, else
        /// "&lt;Name&gt;Invoker" beside the type (nested or in its namespace) in its assembly.</summary>
        public static Type? FindInvoker(Type type)
        {
            var asm = type.Assembly;
            var reg = type.GetCustomAttribute<RegisterAttribute>(false);
            if (!string.IsNullOrEmpty(reg?.Connector)) {
                var name = reg!.Connector!.Split(',')[0].Trim().Replace('/', '+');
                var t = asm.GetType(name);
                if (t != null && !t.IsAbstract && type.IsAssignableFrom(t)) return t;
            }
            foreach (var name in new[] { type.FullName + "Invoker", type.Namespace + "." + type.Name + "Invoker" }) {
                var t = asm.GetType(name);
                if (t != null && !t.IsAbstract && type.IsAssignableFrom(t)) return t;
            }
            return null;
        }
    }
}

// Stand-in for Mono.Android (Java.Lang, Java.Lang.Reflect): the members and types the app's head
// (013/005) uses beyond Types.cs. JavaSystem.Exit ends the process as System.exit does; the
// implicit conversions between Java.Lang.Object and C# values are Mono.Android's (the value is
// kept with the peer, so the reverse cast gives it back); reflection and processes are plain peers.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Java.Lang
{
    public partial class Object
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Object, object> values = new System.Runtime.CompilerServices.ConditionalWeakTable<Object, object>();

        static Object Box(object value)
        {
            var o = J.Obj<Object>(typeof(Object), "valueOf", value);
            values.AddOrUpdate(o, value);
            return o;
        }

        /// <summary>
        /// Reverse casts give back a value only for objects made by these implicit conversions; any
        /// other peer gives 0, false or the type default here, unlike Mono.Android, which reads the
        /// value from the Java object.
        /// </summary>
        static T Unbox<T>(Object o) => values.TryGetValue(o, out var v) && v is T t ? t : default!;

        public static implicit operator Object(int value) => Box(value);

        public static implicit operator Object(long value) => Box(value);

        public static implicit operator Object(bool value) => Box(value);

        public static implicit operator Object(float value) => Box(value);

        public static implicit operator Object(double value) => Box(value);

        public static implicit operator Object(string? value) => value == null ? null! : Box(value);

        public static explicit operator int(Object value) => Unbox<int>(value);

        public static explicit operator long(Object value) => Unbox<long>(value);

        public static explicit operator bool(Object value) => Unbox<bool>(value);

        public static explicit operator string?(Object? value) => value == null ? null : values.TryGetValue(value, out var v) ? v as string : value.ToString();

        public Class Class => J.Obj<Class>(this, "getClass");
    }

    public static partial class JavaSystem
    {
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public static void Exit(int status) => System.Environment.Exit(status);
    }

    public partial class Class
    {
        public static Class FromType(System.Type type)
        {
            var c = J.Obj<Class>(typeof(Class), "forName", JNIEnv.GetJniName(type));
            c.name = JNIEnv.GetJniName(type).Replace('/', '.');
            return c;
        }

        string name = "";

        /// <summary>
        /// Name is set only by FromType; a Class got through getClass or GetMethod's results has
        /// "", unlike Mono.Android, which asks Java's getName.
        /// </summary>
        public string Name => name;

        public string SimpleName => name.Substring(name.LastIndexOfAny(new[] { '.', '$' }) + 1);

        public Java.Lang.Reflect.Method? GetMethod(string name, params Class[]? parameterTypes) => J.Obj<Java.Lang.Reflect.Method>(this, "getMethod", name, parameterTypes);
    }

    public sealed partial class Integer
    {
        public static Class Type => Class.FromType(typeof(Integer));
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Boolean True => J.Obj<Boolean>(typeof(Boolean), "TRUE");

        public static Boolean False => J.Obj<Boolean>(typeof(Boolean), "FALSE");
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence
    {
        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        readonly string value = "";

        public String(string value) { this.value = value; }

        public override string ToString() => value;
    }

    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed partial class StringBuilder : Object, IAppendable, ICharSequence
    {
        internal StringBuilder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal readonly System.Text.StringBuilder Buffer = new System.Text.StringBuilder();

        public StringBuilder() { }

        public StringBuilder Append(string? s) { Buffer.Append(s); return this; }

        public StringBuilder Append(int i) { Buffer.Append(i); return this; }

        public StringBuilder Append(long l) { Buffer.Append(l); return this; }

        public StringBuilder Append(char c) { Buffer.Append(c); return this; }

        public void SetLength(int newLength) => Buffer.Length = newLength;

        public override string ToString() => Buffer.ToString();
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IllegalArgumentException() { }

        public IllegalArgumentException(string? message) : base(message) { }
    }

    [Register("java/lang/Process", DoNotGenerateAcw = true)]
    public abstract partial class Process : Object
    {
        protected Process(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract System.IO.Stream? InputStream { get; }

        public abstract int WaitFor();

        public abstract void Destroy();
    }

    [Register("java/lang/Process", DoNotGenerateAcw = true)]
    internal partial class ProcessInvoker : Process
    {
        public ProcessInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// No process runs in this stub: InputStream is always empty and WaitFor gives 0 at once,
        /// where Mono.Android blocks until the process exits and gives its exit code.
        /// </summary>
        public override System.IO.Stream? InputStream { get { J.Void(this, "getInputStream"); return new System.IO.MemoryStream(); } }

        public override int WaitFor() => J.Int(this, "waitFor");

        public override void Destroy() => J.Void(this, "destroy");
    }

    [Register("java/lang/Runtime", DoNotGenerateAcw = true)]
    public partial class Runtime : Object
    {
        protected Runtime(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Runtime GetRuntime() => J.Obj<Runtime>(typeof(Runtime), "getRuntime");

        public virtual Process? Exec(string? command) => J.Obj<Process>(this, "exec", command);
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Method", DoNotGenerateAcw = true)]
    public sealed partial class Method : Java.Lang.Object
    {
        internal Method(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Invoke only logs the call and gives a new plain peer; the target method is never run,
        /// unlike Mono.Android.
        /// </summary>
        public Java.Lang.Object? Invoke(Java.Lang.Object? obj, params Java.Lang.Object[]? args) => J.Obj<Java.Lang.Object>(this, "invoke", obj, args);
    }
}

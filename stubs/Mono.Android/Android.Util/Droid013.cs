// Stand-in for Mono.Android (Android.Util, Android.Text, Android.Text.Method, Android.Text.Style):
// the members and types the app's head (013/005) uses beyond Types.cs. Plain: calls are recorded
// in Java.Interop.JniRuntimeLog (JniStandIn); SparseArray and TextUtils do their managed work.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public partial class DisplayMetrics
    {
        public DisplayMetrics() { }

        public int WidthPixels => J.Int(this, "widthPixels");

        public int HeightPixels => J.Int(this, "heightPixels");

        public float Density => J.Float(this, "density");

        public float ScaledDensity => J.Float(this, "scaledDensity");

        public int DensityDpi => J.Int(this, "densityDpi");
    }

    [Register("android/util/SparseArray", DoNotGenerateAcw = true)]
    public partial class SparseArray : Java.Lang.Object
    {
        protected SparseArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SparseArray() { }
    }

    /// <summary>A map from int keys to values, kept in managed memory.</summary>
    public partial class SparseArray<E> : SparseArray
    {
        /// <summary>
        /// Entries live in this managed dictionary rather than in a Java SparseArray.
        /// </summary>
        readonly Dictionary<int, E> items = new Dictionary<int, E>();

        public SparseArray() { }

        public void Put(int key, E value) => items[key] = value;

        public E Get(int key) => items.TryGetValue(key, out var v) ? v : default!;

        public int Size() => items.Count;
    }

    public static partial class Log
    {
        public static int Debug(string tag, string msg) => J.Int(typeof(Log), "d", tag, msg);

        public static int Error(string tag, string msg) => J.Int(typeof(Log), "e", tag, msg);

        public static int Info(string tag, string msg) => J.Int(typeof(Log), "i", tag, msg);
    }

    [Register("android/util/TypedValue", DoNotGenerateAcw = true)]
    public partial class TypedValue : Java.Lang.Object
    {
        protected TypedValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics? metrics) => J.Float(typeof(TypedValue), "applyDimension", unit, value, metrics);
    }
}

namespace Android.Text
{
    public partial class TextUtils
    {
        public static bool IsEmpty(string? str) => string.IsNullOrEmpty(str);

        public static bool IsEmpty(Java.Lang.ICharSequence? str) => str == null || string.IsNullOrEmpty(str.ToString());
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public partial class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        /// <summary>
        /// A SpannableString wrapped from a handle has empty text here. In Mono.Android its Length
        /// and ToString come from the Java string.
        /// </summary>
        protected SpannableString(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly string text = "";

        public SpannableString(string source) { text = source; }

        public int Length() => text.Length;

        public void SetSpan(Java.Lang.Object? what, int start, int end, [GeneratedEnum] SpanTypes flags) => J.Void(this, "setSpan", what, start, end, flags);

        public override string ToString() => text;
    }

    [Register("android/text/Editable", "", "Android.Text.IEditableInvoker")]
    public partial interface IEditable : Java.Lang.ICharSequence
    {
    }

    [Register("android/text/Editable", DoNotGenerateAcw = true)]
    internal partial class IEditableInvoker : Java.Lang.Object, IEditable
    {
        public IEditableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Always empty here. In Mono.Android the text comes from the Java Editable behind the
        /// handle.
        /// </summary>
        public override string ToString() => "";
    }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char>? text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }

        public IEnumerable<char>? Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable? editable) { Editable = editable; }

        public IEditable? Editable { get; }
    }
}

namespace Android.Text.Method
{
    [Register("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
    public partial interface IMovementMethod : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/text/method/MovementMethod", DoNotGenerateAcw = true)]
    internal partial class IMovementMethodInvoker : Java.Lang.Object, IMovementMethod
    {
        public IMovementMethodInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/text/method/KeyListener", "", "Android.Text.Method.IKeyListenerInvoker")]
    public partial interface IKeyListener : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/text/method/KeyListener", DoNotGenerateAcw = true)]
    internal partial class IKeyListenerInvoker : Java.Lang.Object, IKeyListener
    {
        public IKeyListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
    public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        protected LinkMovementMethod(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static LinkMovementMethod? instance;

        public static IMovementMethod Instance => instance ??= J.Obj<LinkMovementMethod>(typeof(LinkMovementMethod), "getInstance");
    }
}

namespace Android.Text.Style
{
    [Register("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
    public abstract partial class CharacterStyle : Java.Lang.Object
    {
        protected CharacterStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected CharacterStyle() { }
    }

    [Register("android/text/style/ClickableSpan", DoNotGenerateAcw = true)]
    public abstract partial class ClickableSpan : CharacterStyle
    {
        protected ClickableSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected ClickableSpan() { }

        public abstract void OnClick(Android.Views.View widget);
    }
}

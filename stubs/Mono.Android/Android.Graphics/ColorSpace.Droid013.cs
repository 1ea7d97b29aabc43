// Stand-in for Mono.Android (Android.Graphics.ColorSpace, Android.Renderscripts.ScriptIntrinsicHistogram,
// Android.Runtime.PreserveAttribute): types the app's head names only in `using static` directives
// or as a linker hint.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ColorSpace", DoNotGenerateAcw = true)]
    public abstract partial class ColorSpace : Java.Lang.Object
    {
        protected ColorSpace(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Renderscripts
{
    [Register("android/renderscript/ScriptIntrinsicHistogram", DoNotGenerateAcw = true)]
    public sealed partial class ScriptIntrinsicHistogram : Java.Lang.Object
    {
        internal ScriptIntrinsicHistogram(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed partial class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
        public bool Conditional { get; set; }
    }
}

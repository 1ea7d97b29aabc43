// Stand-in for Mono.Android (Android.Graphics, Android.Graphics.Drawables): the graphics types the
// code names, as peers only; nothing is drawn.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public partial class Canvas : Java.Lang.Object
    {
        protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed partial class Rect : Java.Lang.Object
    {
        internal Rect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/RectF", DoNotGenerateAcw = true)]
    public partial class RectF : Java.Lang.Object
    {
        protected RectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/Shader", DoNotGenerateAcw = true)]
    public partial class Shader : Java.Lang.Object
    {
        protected Shader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
    public partial class SurfaceTexture : Java.Lang.Object
    {
        protected SurfaceTexture(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum Format
    {
        Unknown = 0,
        Translucent = -3,
        Transparent = -2,
        Opaque = -1,
        Rgba8888 = 1,
        Rgbx8888 = 2,
        Rgb888 = 3,
        Rgb565 = 4,
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public partial class Drawable : Java.Lang.Object
    {
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

// Stand-in for Mono.Android (Android.Graphics, Android.Graphics.Drawables): the members and types
// the app's head (013/005) uses beyond Types.cs. Plain: nothing is drawn; calls are recorded in
// Java.Interop.JniRuntimeLog (JniStandIn) and object calls give new peers. BitmapFactory's decode
// and Bitmap.Compress hand on to SkiaSharp: a decoded Bitmap holds the image (null for bytes or a
// file that is no image), and Compress encodes it. Color is the value type it is in Mono.Android
// (ARGB), with real parsing and arithmetic.
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
using SkiaSharp;
using J = Java.Interop.JniStandIn;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public Color(byte r, byte g, byte b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b, int a) { argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff); }

        public byte A => (byte) (argb >> 24);
        public byte R => (byte) (argb >> 16);
        public byte G => (byte) (argb >> 8);
        public byte B => (byte) argb;

        public int ToArgb() => argb;

        public static implicit operator int(Color c) => c.argb;

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue, 255);

        /// <summary>#RRGGBB or #AARRGGBB, as android.graphics.Color.parseColor reads it.</summary>
        public static Color ParseColor(string colorString)
        {
            if (string.IsNullOrEmpty(colorString) || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
                throw new Java.Lang.IllegalArgumentException("Unknown color");
            // A string that has the right length but holds a non-hex digit makes uint.Parse throw
            // a FormatException, not the Java.Lang.IllegalArgumentException above; a color name
            // such as red also throws here, though android.graphics.Color.parseColor accepts a set
            // of names.
            var value = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber);
            if (colorString.Length == 7)
                value |= 0xff000000;
            return new Color(unchecked((int) value));
        }

        public static Color Transparent => new Color(0);
        public static Color Black => new Color(unchecked((int) 0xff000000));
        public static Color White => new Color(unchecked((int) 0xffffffff));
        public static Color Red => new Color(unchecked((int) 0xffff0000));
        public static Color Gray => new Color(unchecked((int) 0xff888888));
        public static Color DarkGray => new Color(unchecked((int) 0xff444444));
        public static Color LightGray => new Color(unchecked((int) 0xffcccccc));

        public override string ToString() => $"Color [A={A}, R={R}, G={G}, B={B}]";
    }

    public partial class Bitmap
    {
        /// <summary>The pixels, for a bitmap that BitmapFactory decoded; other bitmaps are plain peers.</summary>
        SKBitmap? image;

        internal Bitmap? Holding(SKBitmap? decoded) { image = decoded; return decoded == null ? null : this; }

        public int Width => image?.Width ?? J.Int(this, "getWidth");

        public int Height => image?.Height ?? J.Int(this, "getHeight");

        public bool IsRecycled => J.Bool(this, "isRecycled");

        /// <summary>
        /// Only records the call: decoded pixels are kept, and IsRecycled is a separate recorded
        /// call that this method does not change, unlike Android, where IsRecycled gives true after
        /// Recycle.
        /// </summary>
        public void Recycle() => J.Void(this, "recycle");

        /// <summary>
        /// A bitmap without decoded pixels writes nothing to the stream, and the stream is not even
        /// passed to the recorded call. Any format other than Png is encoded as Jpeg.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, Stream stream) => image == null ? J.Bool(this, "compress", format, quality)
            : image.Encode(stream, format == CompressFormat.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, quality);

        /// <summary>
        /// Each CreateBitmap and CreateScaledBitmap gives a new peer without pixels, so its Width,
        /// Height and Compress do not reflect the source bitmap or the size asked for, unlike
        /// Android.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap src) => J.Obj<Bitmap>(typeof(Bitmap), "createBitmap", src);

        public static Bitmap CreateBitmap(int width, int height, Config config) => J.Obj<Bitmap>(typeof(Bitmap), "createBitmap", width, height, config);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => J.Obj<Bitmap>(typeof(Bitmap), "createBitmap", source, x, y, width, height);

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => J.Obj<Bitmap>(typeof(Bitmap), "createScaledBitmap", src, dstWidth, dstHeight, filter);

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed partial class CompressFormat : Java.Lang.Enum
        {
            internal CompressFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            static CompressFormat? jpeg, png;

            public static CompressFormat Jpeg => jpeg ??= J.Obj<CompressFormat>(typeof(CompressFormat), "JPEG");

            public static CompressFormat Png => png ??= J.Obj<CompressFormat>(typeof(CompressFormat), "PNG");
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed partial class Config : Java.Lang.Enum
        {
            internal Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            static Config? argb8888, rgb565;

            public static Config Argb8888 => argb8888 ??= J.Obj<Config>(typeof(Config), "ARGB_8888");

            public static Config Rgb565 => rgb565 ??= J.Obj<Config>(typeof(Config), "RGB_565");
        }
    }

    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public partial class BitmapFactory : Java.Lang.Object
    {
        protected BitmapFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Bitmap? DecodeByteArray(byte[] data, int offset, int length)
            => J.Obj<Bitmap>(typeof(BitmapFactory), "decodeByteArray", data, offset, length).Holding(SKBitmap.Decode(new MemoryStream(data, offset, length)));

        /// <summary>
        /// Decodes on the calling thread and returns a task that has already completed, unlike
        /// Mono.Android, which runs the decode on a pool thread.
        /// </summary>
        public static Task<Bitmap?> DecodeByteArrayAsync(byte[] data, int offset, int length) => Task.FromResult(DecodeByteArray(data, offset, length));

        public static Bitmap? DecodeFile(string? pathName, Options? opts)
            => J.Obj<Bitmap>(typeof(BitmapFactory), "decodeFile", pathName, opts).Holding(SKBitmap.Decode(pathName));

        /// <summary>
        /// Unlike the overload that takes options, this one decodes nothing and never gives null,
        /// even for a missing file, whereas Android gives null when the file cannot be decoded.
        /// </summary>
        public static Bitmap? DecodeFile(string? pathName) => J.Obj<Bitmap>(typeof(BitmapFactory), "decodeFile", pathName);

        /// <summary>
        /// The stream is neither passed on nor read, and the result is a peer without pixels, not
        /// null, even when the stream holds no image.
        /// </summary>
        public static Bitmap? DecodeStream(Stream? stream) => J.Obj<Bitmap>(typeof(BitmapFactory), "decodeStream");

        [Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
        public partial class Options : Java.Lang.Object
        {
            protected Options(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Options() { }

            public Bitmap.Config? InPreferredConfig { get; set; }

            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public bool InPurgeable { get; set; }

            public bool InInputShareable { get; set; }

            /// <summary>
            /// OutWidth and OutHeight are recorded calls, not the size that DecodeFile found, and
            /// InJustDecodeBounds and InSampleSize are not read by any decode here, unlike Android,
            /// which fills these fields in while it decodes.
            /// </summary>
            public int OutWidth => J.Int(this, "outWidth");

            public int OutHeight => J.Int(this, "outHeight");
        }
    }

    public partial class Canvas
    {
        public Canvas() { }

        public Canvas(Bitmap bitmap) { J.Void(this, "<init>", bitmap); }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint? paint) => J.Void(this, "drawBitmap", bitmap, left, top, paint);

        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint? paint) => J.Void(this, "drawBitmap", bitmap, matrix, paint);

        public void DrawCircle(float cx, float cy, float radius, Paint paint) => J.Void(this, "drawCircle", cx, cy, radius, paint);

        public void DrawRect(RectF rect, Paint paint) => J.Void(this, "drawRect", rect, paint);

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) => J.Void(this, "drawRoundRect", rect, rx, ry, paint);

        public void DrawColor(Color color) => J.Void(this, "drawColor", color.ToArgb());

        public void DrawColor(Color color, PorterDuff.Mode mode) => J.Void(this, "drawColor", color.ToArgb(), mode);

        public bool ClipPath(Path path) => J.Bool(this, "clipPath", path);

        public int Save() => J.Int(this, "save");

        public void Restore() => J.Void(this, "restore");
    }

    [Register("android/graphics/Path", DoNotGenerateAcw = true)]
    public partial class Path : Java.Lang.Object
    {
        protected Path(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Path() { }

        public void AddRoundRect(RectF rect, float[] radii, Direction dir) => J.Void(this, "addRoundRect", rect, radii, dir);

        public void AddRoundRect(RectF rect, float rx, float ry, Direction dir) => J.Void(this, "addRoundRect", rect, rx, ry, dir);

        [Register("android/graphics/Path$Direction", DoNotGenerateAcw = true)]
        public sealed partial class Direction : Java.Lang.Enum
        {
            internal Direction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Each read gives a new peer, so two reads are not the same object, unlike Android's
            /// enum constants; CompressFormat and Config above cache theirs, but Style, TileMode,
            /// Mode and Typeface.Default do not.
            /// </summary>
            public static Direction Cw => J.Obj<Direction>(typeof(Direction), "CW");
        }
    }

    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public partial class Matrix : Java.Lang.Object
    {
        protected Matrix(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Matrix() { }

        public void SetScale(float sx, float sy) => J.Void(this, "setScale", sx, sy);

        public bool PostScale(float sx, float sy) => J.Bool(this, "postScale", sx, sy);

        public void SetTranslate(float dx, float dy) => J.Void(this, "setTranslate", dx, dy);

        public bool PostTranslate(float dx, float dy) => J.Bool(this, "postTranslate", dx, dy);
    }

    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public partial class Paint : Java.Lang.Object
    {
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Paint() { }

        /// <summary>
        /// The flags are ignored, so AntiAlias and Dither do not reflect them.
        /// </summary>
        public Paint(PaintFlags flags) { }

        public bool AntiAlias { get => J.Bool(this, "isAntiAlias"); set => J.Void(this, "setAntiAlias", value); }

        public bool Dither { get => J.Bool(this, "isDither"); set => J.Void(this, "setDither", value); }

        public Color Color { get => new Color(J.Int(this, "getColor")); set => J.Void(this, "setColor", value.ToArgb()); }

        public float StrokeWidth { get => J.Float(this, "getStrokeWidth"); set => J.Void(this, "setStrokeWidth", value); }

        public void SetStyle(Style style) => J.Void(this, "setStyle", style);

        public Shader? SetShader(Shader? shader) => J.Obj<Shader>(this, "setShader", shader);

        public ColorFilter? SetColorFilter(ColorFilter? filter) => J.Obj<ColorFilter>(this, "setColorFilter", filter);

        [Register("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
        public sealed partial class Style : Java.Lang.Enum
        {
            internal Style(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static Style Fill => J.Obj<Style>(typeof(Style), "FILL");

            public static Style Stroke => J.Obj<Style>(typeof(Style), "STROKE");
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2,
        Dither = 4,
    }

    public partial class Shader
    {
        [Register("android/graphics/Shader$TileMode", DoNotGenerateAcw = true)]
        public sealed partial class TileMode : Java.Lang.Enum
        {
            internal TileMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static TileMode Clamp => J.Obj<TileMode>(typeof(TileMode), "CLAMP");
        }

        public Shader() { }

        public void SetLocalMatrix(Matrix? localM) => J.Void(this, "setLocalMatrix", localM);
    }

    [Register("android/graphics/BitmapShader", DoNotGenerateAcw = true)]
    public partial class BitmapShader : Shader
    {
        protected BitmapShader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The bitmap and tile modes are ignored, as is the color and mode of PorterDuffColorFilter
        /// below.
        /// </summary>
        public BitmapShader(Bitmap bitmap, Shader.TileMode tileX, Shader.TileMode tileY) { }
    }

    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public partial class ColorFilter : Java.Lang.Object
    {
        protected ColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ColorFilter() { }
    }

    [Register("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
    public partial class PorterDuffColorFilter : ColorFilter
    {
        protected PorterDuffColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { }
    }

    [Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
    public partial class PorterDuff : Java.Lang.Object
    {
        protected PorterDuff(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
        public sealed partial class Mode : Java.Lang.Enum
        {
            internal Mode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static Mode SrcIn => J.Obj<Mode>(typeof(Mode), "SRC_IN");

            public static Mode SrcAtop => J.Obj<Mode>(typeof(Mode), "SRC_ATOP");

            public static Mode Clear => J.Obj<Mode>(typeof(Mode), "CLEAR");
        }
    }

    public partial class Rect
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;
    }

    public partial class RectF
    {
        public RectF() { }

        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }
    }

    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public partial class Typeface : Java.Lang.Object
    {
        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Typeface? CreateFromAsset(AssetManager? mgr, string? path) => J.Obj<Typeface>(typeof(Typeface), "createFromAsset", mgr, path);

        public static Typeface? Default => J.Obj<Typeface>(typeof(Typeface), "DEFAULT");
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable
    {
        public Drawable() { }

        public void SetBounds(int left, int top, int right, int bottom) => J.Void(this, "setBounds", left, top, right, bottom);

        public virtual void SetColorFilter(ColorFilter? colorFilter) => J.Void(this, "setColorFilter", colorFilter);

        public virtual void Draw(Canvas canvas) => J.Void(this, "draw", canvas);

        public virtual int IntrinsicWidth => J.Int(this, "getIntrinsicWidth");

        public virtual int IntrinsicHeight => J.Int(this, "getIntrinsicHeight");

        public virtual int Alpha { get => J.Int(this, "getAlpha"); set => J.Void(this, "setAlpha", value); }
    }

    [Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
    public partial class BitmapDrawable : Drawable
    {
        protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BitmapDrawable() { }

        /// <summary>
        /// The bitmap is not kept, so the Bitmap property gives a new peer, not this bitmap, unlike
        /// Android.
        /// </summary>
        public BitmapDrawable(Android.Content.Res.Resources? res, Bitmap? bitmap) { }

        public Bitmap? Bitmap => J.Obj<Bitmap>(this, "getBitmap");
    }

    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public partial class ColorDrawable : Drawable
    {
        protected ColorDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ColorDrawable() { }

        /// <summary>
        /// The color is only recorded: the Color getter makes its own recorded call and does not
        /// give back this value.
        /// </summary>
        public ColorDrawable(Color color) { J.Void(this, "<init>", color.ToArgb()); }

        public Color Color { get => new Color(J.Int(this, "getColor")); set => J.Void(this, "setColor", value.ToArgb()); }
    }

    [Register("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
    public partial class GradientDrawable : Drawable
    {
        protected GradientDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public GradientDrawable() { }

        public void SetColor(Color argb) => J.Void(this, "setColor", argb.ToArgb());

        public void SetCornerRadius(float radius) => J.Void(this, "setCornerRadius", radius);

        public void SetCornerRadii(float[]? radii) => J.Void(this, "setCornerRadii", radii);

        public void SetStroke(int width, Color color) => J.Void(this, "setStroke", width, color.ToArgb());

        public void SetShape(ShapeType shape) => J.Void(this, "setShape", shape);
    }

    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
        Line = 2,
        Ring = 3,
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    [Register("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
    public abstract partial class Shape : Java.Lang.Object
    {
        protected Shape(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

/*
 * Collects static Android helpers for a video player: a time-based guard against rapid repeat
 * clicks, vendor ROM detection through system properties and Build fields, dp/pixel conversion and
 * playback time formatting, Glide image loading and cache probing, and drawing a drawable with a
 * chosen set of rounded corners. ROM detection feeds the overlay-permission check, where a denied
 * app-op only counts as denied on a recognised ROM. State shared across calls is lastClickTime,
 * the two lazily built RequestOptions, and radius/diameter, which DrawRoundRect writes before
 * dispatching to the corner helpers that read them.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Engine;
using Com.Bumptech.Glide.Request;
using Java.IO;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using Java.Util.Concurrent;
using System;

namespace ExoPlayerVideo
{
    public class Utils
    {
        /// <summary>
        /// Upper-case tokens returned by GetRomName; FLYME, QIKU, NUBIA, ZTE and COOLPAD are also
        /// searched for inside upper-cased property or Build strings.
        /// </summary>
        private static readonly string ROM_MIUI = "MIUI";
        private static readonly string ROM_EMUI = "EMUI";
        private static readonly string ROM_SELVABEX = "SELVABEX";
        private static readonly string ROM_OPPO = "OPPO";
        private static readonly string ROM_FLYME = "FLYME";
        private static readonly string ROM_SMARTISAN = "SMARTISAN";
        private static readonly string ROM_QIKU = "QIKU";
        private static readonly string ROM_LETV = "LETV";
        private static readonly string ROM_LENOVO = "LENOVO";
        private static readonly string ROM_NUBIA = "NUBIA";
        private static readonly string ROM_ZTE = "ZTE";
        private static readonly string ROM_COOLPAD = "COOLPAD";
        private static readonly string ROM_UNKNOWN = "UNKNOWN";
        /// <summary>
        /// System property keys passed to the getprop shell command; a ROM counts as detected when
        /// its key yields a non-empty value.
        /// </summary>
        private static readonly string SYSTEM_VERSION_MIUI = "ro.miui.ui.version.name";
        private static readonly string SYSTEM_VERSION_EMUI = "ro.build.version.emui";
        private static readonly string SYSTEM_VERSION_SELVABEX = "ro.selvabex.os.version";
        private static readonly string SYSTEM_VERSION_OPPO = "ro.build.version.opporom";
        private static readonly string SYSTEM_VERSION_FLYME = "ro.build.display.id";
        private static readonly string SYSTEM_VERSION_SMARTISAN = "ro.smartisan.version";
        private static readonly string SYSTEM_VERSION_LETV = "ro.letv.eui";
        private static readonly string SYSTEM_VERSION_LENOVO = "ro.lenovo.lvp.version";
        private const int margin = 0;
        /// <summary>
        /// Written by every DrawRoundRect call and read by the private Draw*RoundRect helpers, so
        /// those helpers depend on DrawRoundRect having run first for the current size.
        /// </summary>
        private static int radius;
        private static int diameter;
        public const int EnabledFloatingWindowRequestCode = 10;
        /// <summary>
        /// Time of the previous IsFastClick call in milliseconds; starts at 0, so the first call is
        /// never reported as fast.
        /// </summary>
        private static long lastClickTime;
        /// <summary>
        /// Milliseconds two IsFastClick calls must be apart for the later one to count as a normal
        /// click.
        /// </summary>
        private const int MIN_DELAY_TIME = 200;
        /// <summary>
        /// Filled on first access of NormalOptions and PlaceholderOptions and then handed out as
        /// the same instance on every later access.
        /// </summary>
        private static RequestOptions _normalOptions;
        private static RequestOptions _placeholderOptions;

        /// <summary>
        /// Selects which corners DrawRoundRect rounds: the single-corner and side values round just
        /// those corners, OTHER_* rounds every corner except the named one, and DIAGONAL_* rounds
        /// the named corner and the one opposite it.
        /// </summary>
        public enum CornerType
        {
            ALL,
            TOP_LEFT,
            TOP_RIGHT,
            BOTTOM_LEFT,
            BOTTOM_RIGHT,
            TOP,
            BOTTOM,
            LEFT,
            RIGHT,
            OTHER_TOP_LEFT,
            OTHER_TOP_RIGHT,
            OTHER_BOTTOM_LEFT,
            OTHER_BOTTOM_RIGHT,
            DIAGONAL_FROM_TOP_LEFT,
            DIAGONAL_FROM_TOP_RIGHT,
        }

        /// <summary>
        /// Returns true if the click is fast detection.
        /// </summary>
        /// <returns><c>true</c>, if fast click was ised, <c>false</c> otherwise.</returns>
        public static bool IsFastClick()
        {
            var result = true;
            var currentTime = JavaSystem.CurrentTimeMillis();
            // Example: calls at 1000 and 1150 ms differ by 150, below 200, so the second returns
            // true; a call at 1400 after that differs by 250 and returns false.
            if (currentTime - lastClickTime >= MIN_DELAY_TIME)
            {
                result = false;
            }
            // Updated on every call, fast or not, so a steady stream of taps less than 200 ms
            // apart keeps returning true.
            lastClickTime = currentTime;
            return result;
        }

        /// <summary>
        /// Runs the getprop shell command for one key and returns the first line of its output, or
        /// null when starting the process or reading fails.
        /// </summary>
        private static string GetProp(string name)
        {
            BufferedReader input = null;
            try
            {
                Java.Lang.Process p = Runtime.GetRuntime().Exec("getprop " + name);
                // Only one line is read; the process itself is not waited on here.
                input = new BufferedReader(new InputStreamReader(p.InputStream), 1024);
                return input.ReadLine();
            }
            catch
            {
                return null;
            }
            finally
            {
                // Closing runs whether or not the read succeeded, and a failure while closing is
                // swallowed so it cannot replace the value already being returned.
                if (input != null)
                {
                    try
                    {
                        input.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in this order and the first match wins, so a device that satisfies several
        /// checks reports the earliest; most checks start a new getprop process, so a call can
        /// spawn up to nine of them.
        /// </summary>
        private static string GetRomName()
        {
            if (IsMiuiRom())
            {
                return ROM_MIUI;
            }
            else if (IsGalvorioRom())
            {
                return ROM_EMUI;
            }
            else if (IsSelvabexRom())
            {
                return ROM_SELVABEX;
            }
            else if (IsOppoRom())
            {
                return ROM_OPPO;
            }
            else if (IsMeizuRom())
            {
                return ROM_FLYME;
            }
            else if (IsSmartisanRom())
            {
                return ROM_SMARTISAN;
            }
            else if (Is360Rom())
            {
                return ROM_QIKU;
            }
            else if (IsLetvRom())
            {
                return ROM_LETV;
            }
            else if (IsLenovoRom())
            {
                return ROM_LENOVO;
            }
            else if (IsZTERom())
            {
                return ROM_ZTE;
            }
            else if (IsCoolPadRom())
            {
                return ROM_COOLPAD;
            }
            else
            {
                return ROM_UNKNOWN;
            }
        }

        private static bool IsMiuiRom()
        {
            // TextUtils.IsEmpty treats both null, from a failed GetProp, and an empty value as
            // absent.
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_MIUI)) ? false : true;
        }

        private static bool IsGalvorioRom()
        {
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_EMUI)) ? false : true;
        }

        private static bool IsSelvabexRom()
        {
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_SELVABEX)) ? false : true;
        }

        private static bool IsOppoRom()
        {
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_OPPO)) ? false : true;
        }

        public static bool IsMeizuRom()
        {
            var systemVersionMeiZu = GetProp(SYSTEM_VERSION_FLYME);
            // Unlike the other property checks, a value being present is not enough: the display
            // id must contain the FLYME token after upper-casing.
            return TextUtils.IsEmpty(systemVersionMeiZu) ? false : systemVersionMeiZu.ToUpper().Contains(ROM_FLYME) ? true : false;
        }

        private static bool IsSmartisanRom()
        {
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_SMARTISAN)) ? false : true;
        }

        private static bool Is360Rom()
        {
            // Decided from the manufacturer string in Build rather than a system property, so no
            // process is started.
            var manufacturer = Build.Manufacturer;
            return TextUtils.IsEmpty(manufacturer) ? false : manufacturer.ToUpper().Contains(ROM_QIKU) ? true : false;
        }

        private static bool IsLetvRom()
        {
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_LETV)) ? false : true;
        }

        private static bool IsLenovoRom()
        {
            return TextUtils.IsEmpty(GetProp(SYSTEM_VERSION_LENOVO)) ? false : true;
        }

        public static bool IsCoolPadRom()
        {
            var model = Build.Model;
            var deviceName = Build.Fingerprint;
            // Each half reads as "not empty and contains the token": true when the upper-cased
            // model or the build fingerprint contains COOLPAD.
            return !(TextUtils.IsEmpty(model) || !model.ToUpper().Contains(ROM_COOLPAD)) ||
                    !(TextUtils.IsEmpty(deviceName) || !deviceName.ToUpper().Contains(ROM_COOLPAD));
        }

        public static bool IsZTERom()
        {
            var manufacturer = Build.Manufacturer;
            var deviceName = Build.Fingerprint;
            // True when the manufacturer or the fingerprint, upper-cased, contains either the
            // NUBIA or the ZTE token.
            return !(TextUtils.IsEmpty(manufacturer) || !(manufacturer.ToUpper().Contains(ROM_NUBIA) || manufacturer.ToUpper().Contains(ROM_ZTE))) ||
                    !(TextUtils.IsEmpty(deviceName) || !(deviceName.ToUpper().Contains(ROM_NUBIA) || deviceName.ToUpper().Contains(ROM_ZTE)));
        }

        /**
        * check whether it is particular domestic rom
        */
        private static bool IsDomesticSpecialRom()
        {
            // Short-circuits on the first true check; it combines ten of the checks used by
            // GetRomName and leaves out the Smartisan one.
            return IsMiuiRom() || IsGalvorioRom() || IsMeizuRom() || Is360Rom() || IsOppoRom()
                    || IsSelvabexRom() || IsLetvRom() || IsZTERom() || IsLenovoRom() || IsCoolPadRom();
        }

        public static int DpToPixels(double dp)
        {
            // Truncates toward zero: 10 dp at density 2.75 is 27.5 and becomes 27 px.
            return (int)(dp * Android.App.Application.Context.Resources.DisplayMetrics.Density);
        }

        public static int PixelsToDp(double pixels)
        {
            // Also truncates: 27 px at density 2.75 is about 9.8 and becomes 9 dp.
            return (int)(pixels / Android.App.Application.Context.Resources.DisplayMetrics.Density);
        }

        public static string StringForTime(long timeMs)
        {
            // Zero, negative and any duration of 24 hours (86,400,000 ms) or more all format as
            // 00:00.
            if (timeMs <= 0 || timeMs >= 24 * 60 * 60 * 1000)
            {
                return "00:00";
            }

            // Milliseconds below a whole second are dropped by integer division.
            long totalSeconds = timeMs / 1000;

            int seconds = (int)(totalSeconds % 60);
            int minutes = (int)(totalSeconds / 60 % 60);
            int hours = (int)(totalSeconds / 3600);

            StringBuilder stringBuilder = new StringBuilder();
            Formatter formatter = new Formatter(stringBuilder, Locale.Default);
            // Example: 3,725,000 ms gives 3725 s, so hours 1, minutes 62 % 60 = 2 and seconds 5,
            // printed as 1:02:05; 65,000 ms has no hours and prints as 01:05.
            if (hours > 0)
            {
                return formatter.Format("%d:%02d:%02d", hours, minutes, seconds).ToString();
            }
            else
            {
                return formatter.Format("%02d:%02d", minutes, seconds).ToString();
            }
        }

        /// <summary>
        /// Picks the check by API level: 23 and up asks Settings.CanDrawOverlays, 19 to 22 goes
        /// through the app-ops reflection in CheckOps, and anything older is treated as allowed.
        /// </summary>
        public static bool CheckFloatWindowPermission()
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                return Settings.CanDrawOverlays(Android.App.Application.Context);
            }
            else if ((int)Android.OS.Build.VERSION.SdkInt >= 19)
            {
                return CheckOps();
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Calls the hidden checkOp(int, int, String) method of the app-ops service by reflection,
        /// passing op code 24, the calling uid and this package; any exception along the way makes
        /// the result false.
        /// </summary>
        private static bool CheckOps()
        {
            try
            {
                var manager = Android.App.Application.Context.GetSystemService("appops");
                if (manager == null)
                    return false;
                var managerClass = manager.Class;
                // The parameter types must match the Java signature exactly (two primitive ints
                // and a String), or GetMethod finds nothing.
                var method = managerClass.GetMethod("checkOp", new Java.Lang.Class[] { Java.Lang.Integer.Type, Java.Lang.Integer.Type, Java.Lang.Class.FromType(typeof(Java.Lang.String)) });
                if (method == null)
                    return false;

                var property = method.Invoke(manager, new Java.Lang.Object[] { (24),
                    Android.OS.Binder.CallingUid, Android.App.Application.Context.PackageName });
                // Depends on the reflected call returning a boxed integer; a different type throws
                // and ends in the catch, giving false.
                int propertyValue = (int)property;

                // Returns true when the mode is Allowed, and also when the device is not one of
                // the ROMs matched by IsDomesticSpecialRom, whatever the mode.
                return ((int)propertyValue) == (int)Android.App.AppOpsManagerMode.Allowed || !IsDomesticSpecialRom();
            }
            catch
            {
            }

            return false;
        }


        /// <summary>
        /// Shared options with animation off and every disk cache strategy on; built on first
        /// access.
        /// </summary>
        public static RequestOptions NormalOptions
        {
            get
            {
                return _normalOptions ?? (_normalOptions = new RequestOptions()
                          .DontAnimate()
                          .InvokeDiskCacheStrategy(DiskCacheStrategy.All)
                 );
            }
        }

        /// <summary>
        /// Built like NormalOptions but kept as a separate instance, since GlideLoadImage sets a
        /// placeholder on it.
        /// </summary>
        public static RequestOptions PlaceholderOptions
        {
            get
            {
                return _placeholderOptions ?? (_placeholderOptions = new RequestOptions()
                          .DontAnimate()
                          .InvokeDiskCacheStrategy(DiskCacheStrategy.All)
                 );
            }
        }

        /// <summary>
        /// Starts a Glide preload of the URL with a circle crop, caching the source data on disk;
        /// it returns without waiting for the download.
        /// </summary>
        public static void CacheImage(string url)
        {

            var builder = Glide.With(Android.App.Application.Context).Load(url);
            builder.Apply(RequestOptions.CircleCropTransform()
                .DontAnimate()
                .InvokeDiskCacheStrategy(DiskCacheStrategy.Data));
            builder.Preload();

        }

        /// <summary>
        /// Asks Glide for the URL restricted to its cache, so nothing is fetched from the network,
        /// and reports whether a file came back.
        /// </summary>
        public static async Task<bool> IsCachedImage(string url)
        {
            

            Java.Lang.Object file = null;
            // future.Get blocks until the request completes, which is why the request runs on a
            // thread-pool task instead of the caller's thread.
            await Task.Run(() =>
            {
                // No try/catch surrounds the request, so anything Get throws surfaces at the
                // await.
                var future = Glide.With(Android.App.Application.Context).DownloadOnly().Load(url)
                   .Apply(new RequestOptions().InvokeOnlyRetrieveFromCache(true)).Submit();

                file = (Java.Lang.Object)future.Get();
            });

            return !(file == null);
        }

        /// <summary>
        /// Loads into imageView either a remote URL or, when the value does not start with "http",
        /// a drawable looked up by name in this package.
        /// </summary>
        public static void GlideLoadImage(Java.Lang.Object url, ImageView imageView, int placeholder = 0, bool isCircle = false, CornerType cornerType = CornerType.ALL)
        {
            if (url != null && !url.ToString().StartsWith("http"))
            {
                // The name becomes a drawable resource id; GetIdentifier returns 0 when no
                // drawable has that name.
                url = (Java.Lang.Object)GetResourceId(url.ToString());
            }

            var builder = Glide.With(Android.App.Application.Context).Load(url);
            // Only a positive resource id sets a placeholder; the default 0 leaves placeholder
            // options untouched.
            if (placeholder > 0)
            {
                PlaceholderOptions.Placeholder(placeholder);
                builder.Apply(PlaceholderOptions);
            }
            // A circle request uses freshly built crop options; otherwise the shared NormalOptions
            // are applied with placeholder_exo as the error image.
            if (isCircle)
            {
                builder.Apply(RequestOptions.CircleCropTransform()
                              .DontAnimate()
                              .InvokeDiskCacheStrategy(DiskCacheStrategy.All));
            }
            else
            {
                builder.Apply(NormalOptions.Error(Resource.Drawable.placeholder_exo));
            }

            builder.Into(imageView);
        }

        /// <summary>
        /// Fills a width-by-height area of the canvas with the drawable, rounding the corners
        /// chosen by cornerType with radius radiu.
        /// </summary>
        public static void DrawRoundRect(Canvas canvas, Drawable drawable, int radiu, int width, int height, CornerType cornerType)
        {
            // Stores radius and diameter in the static fields the Draw*RoundRect helpers read, so
            // this step has to come before the switch.
            radius = radiu;
            var right = (float)width;
            var bottom = (float)height;
            diameter = radiu * 2;

            var paint = new Android.Graphics.Paint() { AntiAlias = true };
            // Clamp tiling repeats the bitmap's edge pixels wherever a shape reaches past the
            // bitmap's own size.
            paint.SetShader(
                new Android.Graphics.BitmapShader(
                        DrawableToBitamp(drawable, width, height),
                        Android.Graphics.Shader.TileMode.Clamp,
                        Android.Graphics.Shader.TileMode.Clamp
                )
            );

            // Each helper overlaps rounded rectangles the size of one diameter with plain
            // rectangles that cover every corner meant to stay square.
            switch (cornerType)
            {
                case CornerType.ALL:
                    canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, right, bottom), radius, radius, paint);
                    break;

                case CornerType.TOP_LEFT:
                    DrawTopLeftRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.TOP_RIGHT:
                    DrawTopRightRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.BOTTOM_LEFT:
                    DrawBottomLeftRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.BOTTOM_RIGHT:
                    DrawBottomRightRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.TOP:
                    DrawTopRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.BOTTOM:
                    DrawBottomRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.LEFT:
                    DrawLeftRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.RIGHT:
                    DrawRightRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.OTHER_TOP_LEFT:
                    DrawOtherTopLeftRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.OTHER_TOP_RIGHT:
                    DrawOtherTopRightRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.OTHER_BOTTOM_LEFT:
                    DrawOtherBottomLeftRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.OTHER_BOTTOM_RIGHT:
                    DrawOtherBottomRightRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.DIAGONAL_FROM_TOP_LEFT:
                    DrawDiagonalFromTopLeftRoundRect(canvas, paint, right, bottom);
                    break;

                case CornerType.DIAGONAL_FROM_TOP_RIGHT:
                    DrawDiagonalFromTopRightRoundRect(canvas, paint, right, bottom);
                    break;

                // Any value outside the enum draws the same fully rounded rectangle as ALL.
                default:
                    canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, right, bottom), radius, radius, paint);
                    break;
            }
        }

        private static int GetResourceId(string imageName)
        {
            int resId = Android.App.Application.Context.Resources.GetIdentifier(imageName, "drawable", Android.App.Application.Context.PackageName);
            return resId;
        }

        /// <summary>
        /// A BitmapDrawable hands back its own bitmap at its own size; any other drawable is drawn
        /// into a new RGB_565 bitmap, a format without an alpha channel.
        /// </summary>
        private static Android.Graphics.Bitmap DrawableToBitamp(Drawable drawable, int width, int height)
        {
            var bd = drawable as BitmapDrawable;
            if (bd != null)
                return bd.Bitmap;
            // A non-positive intrinsic size, as reported by drawables such as color fills, falls
            // back to the requested width or height.
            var w = drawable.IntrinsicWidth <= 0 ? width : drawable.IntrinsicWidth;
            var h = drawable.IntrinsicHeight <= 0 ? height : drawable.IntrinsicHeight;
            var bitmap = Android.Graphics.Bitmap.CreateBitmap(w, h, Android.Graphics.Bitmap.Config.Rgb565);
            var canvas = new Canvas(bitmap);
            drawable.SetBounds(0, 0, w, h);
            drawable.Draw(canvas);
            return bitmap;
        }

        /// <summary>
        /// Example with radius 10 on 100x50: the 20x20 rounded square rounds the top-left corner,
        /// the strip 0..10 by 10..50 fills the left edge below it, and 10..100 by 0..50 covers the
        /// rest with square corners.
        /// </summary>
        private static void DrawTopLeftRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {
            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, diameter, diameter), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, radius, radius, bottom), paint);

            canvas.DrawRect(new Android.Graphics.RectF(radius, 0, right, bottom), paint);
        }

        /// <summary>
        /// Rounds only the top-right corner: the rounded square sits at right - diameter, the
        /// rectangle left of right - radius covers the full height, and the last strip fills the
        /// right edge below the curve.
        /// </summary>
        private static void DrawTopRightRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, 0, right, diameter), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, right - radius, bottom), paint);

            canvas.DrawRect(new Android.Graphics.RectF(right - radius, radius, right, bottom), paint);
        }

        /// <summary>
        /// Rounds only the bottom-left corner: the rounded square sits at the bottom left and the
        /// two rectangles cover the rest of the area apart from that corner.
        /// </summary>
        private static void DrawBottomLeftRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, bottom - diameter, diameter, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, diameter, bottom - radius), paint);

            canvas.DrawRect(new Android.Graphics.RectF(radius, 0, right, bottom), paint);
        }

        /// <summary>
        /// Rounds only the bottom-right corner: the left part up to right - radius is covered at
        /// full height, and the right strip is covered down to bottom - radius.
        /// </summary>
        private static void DrawBottomRightRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, bottom - diameter, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, right - radius, bottom), paint);

            canvas.DrawRect(new Android.Graphics.RectF(right - radius, 0, right, bottom - radius), paint);
        }

        /// <summary>
        /// A full-width band one diameter tall rounds both top corners; the rectangle from radius
        /// downward covers its lower rounded corners and the rest of the area.
        /// </summary>
        private static void DrawTopRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, right, diameter), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, radius, right, bottom), paint);
        }

        /// <summary>
        /// Mirrors DrawTopRoundRect: the band sits at the bottom and the rectangle above it stops
        /// at bottom - radius.
        /// </summary>
        private static void DrawBottomRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, bottom - diameter, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, right, bottom - radius), paint);
        }

        /// <summary>
        /// A full-height band one diameter wide rounds both left corners; the rectangle from radius
        /// to the right covers that band's right corners.
        /// </summary>
        private static void DrawLeftRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, diameter, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(radius, 0, right, bottom), paint);
        }

        /// <summary>
        /// Mirrors DrawLeftRoundRect, with the band at the right edge and the square-cornered
        /// rectangle ending at right - radius.
        /// </summary>
        private static void DrawRightRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, 0, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, right - radius, bottom), paint);
        }

        /// <summary>
        /// The bottom band rounds both bottom corners and the right band rounds top-right and
        /// bottom-right; the rectangle up to right - radius and bottom - radius leaves only the
        /// top-left corner square.
        /// </summary>
        private static void DrawOtherTopLeftRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, bottom - diameter, right, bottom), radius, radius, paint);

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, 0, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, right - radius, bottom - radius), paint);
        }

        /// <summary>
        /// The left band and the bottom band round every corner but the top-right one, which the
        /// rectangle from radius across to the right edge, above bottom - radius, squares off.
        /// </summary>
        private static void DrawOtherTopRightRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, diameter, bottom), radius, radius, paint);

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, bottom - diameter, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(radius, 0, right, bottom - radius), paint);
        }

        /// <summary>
        /// The top band and the right band round three corners; the rectangle from radius down to
        /// the bottom, left of right - radius, keeps the bottom-left corner square.
        /// </summary>
        private static void DrawOtherBottomLeftRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, right, diameter), radius, radius, paint);

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, 0, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, radius, right - radius, bottom), paint);
        }

        /// <summary>
        /// The top band and the left band round three corners; the rectangle from (radius, radius)
        /// to the far corner keeps the bottom-right corner square.
        /// </summary>
        private static void DrawOtherBottomRightRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, right, diameter), radius, radius, paint);

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, diameter, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(radius, radius, right, bottom), paint);
        }

        /// <summary>
        /// Rounds top-left and bottom-right with two rounded squares; the two rectangles fill the
        /// middle and reach the bottom-left and top-right corners, which stay square.
        /// </summary>
        private static void DrawDiagonalFromTopLeftRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, 0, diameter, diameter), radius, radius, paint);

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, bottom - diameter, right, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, radius, right - diameter, bottom), paint);

            canvas.DrawRect(new Android.Graphics.RectF(diameter, 0, right, bottom - radius), paint);
        }

        /// <summary>
        /// Rounds top-right and bottom-left with two rounded squares; the rectangles from the
        /// origin and from (radius, radius) reach the top-left and bottom-right corners, which stay
        /// square.
        /// </summary>
        private static void DrawDiagonalFromTopRightRoundRect(Android.Graphics.Canvas canvas, Android.Graphics.Paint paint, float right, float bottom)
        {

            canvas.DrawRoundRect(new Android.Graphics.RectF(right - diameter, 0, right, diameter), radius, radius, paint);

            canvas.DrawRoundRect(new Android.Graphics.RectF(0, bottom - diameter, diameter, bottom), radius, radius, paint);

            canvas.DrawRect(new Android.Graphics.RectF(0, 0, right - radius, bottom - radius), paint);

            canvas.DrawRect(new Android.Graphics.RectF(radius, radius, right, bottom), paint);
        }
    }
}

/*
 * Crops a bitmap to a centered circle for Glide, optionally ringed by a border stroke drawn just
 * inside the edge. Transform takes the largest centered square of the source, fills a circle with
 * it through a shader, then strokes a border over the rim when a width above zero was given.
 */
using Android.Content;
using Android.Graphics;
using Com.Bumptech.Glide.Load.Engine.Bitmap_recycle;
using Com.Bumptech.Glide.Load.Resource.Bitmap;
using Java.Lang;
using Java.Security;

namespace MvxStandardTemplate.Droid.Controls
{
    /// <summary>
    /// 图片环形处理工具类
    /// </summary>
    public class GlideCircleTransform : BitmapTransformation
    {
        /// <summary>
        /// Border stroke width in pixels; the one-argument constructor leaves it at zero, which
        /// skips the border.
        /// </summary>
        private float mBorderWidth;
        private Color borderColor;

        public GlideCircleTransform(Context context) : base(context)
        {

        }

        public GlideCircleTransform(Context context, int borderWidth, Color borderColor) : base(context)
        {
            mBorderWidth = borderWidth;
            this.borderColor = borderColor;
        }

        public override void UpdateDiskCacheKey(MessageDigest p0)
        {

        }

        /// <summary>
        /// Example: a 400x300 source gives size 300, x 50 and y 0, so the shader shifts left by 50
        /// and the circle shows the middle 300x300 region. A null source returns null without
        /// touching the pool.
        /// </summary>
        protected override Bitmap Transform(IBitmapPool p0, Bitmap p1, int p2, int p3)
        {
            if (p1 == null)
            {
                return null;
            }

            int size = (int)System.Math.Min(p1.Width, p1.Height);

            int x = (p1.Width - size) / 2;
            int y = (p1.Height - size) / 2;

            // A pooled bitmap of the right size is reused when the pool has one; otherwise a new
            // one is allocated. ARGB_8888 keeps an alpha channel for the corners outside the
            // circle.
            Bitmap result = p0.Get(size, size, Bitmap.Config.Argb8888);
            if (result == null)
            {
                result = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
            }

            Canvas canvas = new Canvas(result);
            Paint paint = new Paint();
            BitmapShader shader = new BitmapShader(p1, BitmapShader.TileMode.Clamp, BitmapShader.TileMode.Clamp);
            if (x != 0 || y != 0)
            {
                // source isn't square, move viewport to center
                Matrix matrix = new Matrix();
                matrix.SetTranslate(-x, -y);
                shader.SetLocalMatrix(matrix);
            }

            paint.SetShader(shader);
            paint.AntiAlias = true;

            float r = size / 2f;
            canvas.DrawCircle(r, r, r, paint);

            if (mBorderWidth > 0)
            {
                paint.Dither = true;
                paint.SetShader(null);
                paint.Color = borderColor;
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = mBorderWidth;

                // The stroke is centered on its path, so pulling the radius in by half the width
                // keeps the whole ring inside the bitmap: with size 300 and width 10, rr is 145
                // and the ring spans radius 140 to 150.
                float rr = r - (mBorderWidth / 2);
                canvas.DrawCircle(r, r, rr, paint);
            }

            return result;
        }
    }
}

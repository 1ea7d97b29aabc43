/*
 * Sizes a cached image so it keeps its natural aspect ratio. It measures the image with unlimited
 * height, then fits that size into whichever width and height constraints are finite.
 */
using Xamarin.Forms;
using FFImageLoading.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class AutoHeightImage : CachedImage
    {
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var measure = base.OnMeasure(widthConstraint, double.PositiveInfinity); //表示：只依据 widthConstraint 去计算。
            var ratio = measure.Request.Width / measure.Request.Height;
            // A zero-by-zero measurement gives a NaN ratio, so the base measurement is returned
            // unchanged.
            if (double.IsNaN(ratio))
                return measure;

            if (double.IsInfinity(heightConstraint))
            {
                if (double.IsInfinity(widthConstraint))
                {
                    widthConstraint = measure.Request.Width;
                    heightConstraint = measure.Request.Height;
                }
                else
                {
                    // Only the width is bounded, so the height follows the ratio: a 200x100 image
                    // at width 300 gets height 150.
                    heightConstraint = ((widthConstraint * measure.Request.Height) / measure.Request.Width);
                }
            }
            else if (double.IsInfinity(widthConstraint))
            {
                widthConstraint = ((heightConstraint * measure.Request.Width) / measure.Request.Height);
            }
            else
            {
                double ratio2 = widthConstraint / heightConstraint;
                // Both sides are bounded, so scale by whichever limits first: a 200x100 image in
                // 300x300 has ratio 2 ≥ 1, so scale 1.5 gives 300x150.
                double scale = ratio >= ratio2 ? (widthConstraint / measure.Request.Width) : (heightConstraint / measure.Request.Height);
                (widthConstraint, heightConstraint) = (measure.Request.Width * scale, measure.Request.Height * scale);
            }

            measure = new SizeRequest(new Size(widthConstraint, heightConstraint));

            return measure;
        }
    }
}

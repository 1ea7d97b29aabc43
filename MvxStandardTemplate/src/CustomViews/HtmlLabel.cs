/*
 * Measures a label as usual, but never against a width constraint wider than the main screen.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class HtmlLabel : Label
    {
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Pixel width divided by density gives device-independent units, e.g. 1080 px at
            // density 2.625 gives about 411.4.
            var displayWidth = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
            if (widthConstraint > displayWidth)
                widthConstraint = displayWidth;
            var request = base.OnMeasure(widthConstraint, heightConstraint);

            return request;
        }
    }
}

/*
 * Immutable width and height pair whose values are set by the constructor and can only be read
 * afterward.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Services
{
    public struct ScreenSize
    {
        public ScreenSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }
    }
}

using Xamarin.Forms;

namespace MvxStandardTemplate.Effects
{
    /// <summary>
    /// The colour TintImageEffect paints an image with, kept on the image as an attached property.
    /// </summary>
    public static class ImageButtonTintEffectExtensions
    {
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.CreateAttached("TintColor", typeof(Color), typeof(ImageButtonTintEffectExtensions), Color.Default);

        public static Color GetTintColor(BindableObject view) => (Color)view.GetValue(TintColorProperty);
    }
}

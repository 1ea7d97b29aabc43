/*
 * A Xamarin.Forms platform effect that tints an image. On attach, if the element carries a
 * TintImageEffect and its native control is an ImageView, the element's tint color is applied as a
 * SrcIn color filter. Any failure is ignored.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Droid.Effects;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Views.Animations;
using System.ComponentModel;
using Google.Android.Material.AppBar;

namespace MvxStandardTemplate.Droid.Effects
{ 
    [Preserve(AllMembers = true)]
    public class DroidTintImageEffect : PlatformEffect
	{
        protected override void OnAttached()
        {
            try
            {
                var tintColorEffect = (TintImageEffect)Element.Effects.FirstOrDefault(e => e is TintImageEffect);

                if (tintColorEffect == null) return;

                if (!(Control is ImageView image))
                    return;

                // SrcIn keeps the image's alpha and replaces its color, so only visible pixels
                // take the tint.
                PorterDuffColorFilter porterDuffColorFilter = new PorterDuffColorFilter(ImageButtonTintEffectExtensions.GetTintColor(Element).ToAndroid(), PorterDuff.Mode.SrcIn);
                
                image.SetColorFilter(porterDuffColorFilter);
            }
            catch 
            {
            }

        }

        /// <summary>
        /// Neither detaching nor property changes touch the filter, so the tint set on attach stays
        /// and does not follow later tint changes.
        /// </summary>
        protected override void OnDetached()
        {
            
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            
        }
    }
}

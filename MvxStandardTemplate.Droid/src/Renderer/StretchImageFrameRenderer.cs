/*
 * Gives a StretchImageFrame a background drawable chosen by name, applied once when the element is
 * attached.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class StretchImageFrameRenderer : Xamarin.Forms.Platform.Android.FrameRenderer
    {
        private StretchImageFrame imageFrame;

        public StretchImageFrameRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Frame> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement!=null)
            {
                imageFrame = Element as StretchImageFrame;
                // A null or empty name leaves the frame's default background in place.
                if(!string.IsNullOrEmpty(imageFrame.BackgroundImage))
                {
                    this.SetBackgroundResource(GetResourceId(imageFrame.BackgroundImage));
                }
            }
        }

        /// <summary>
        /// Looks the drawable up by name in the application's package. An unknown name yields 0,
        /// and that value is passed to SetBackgroundResource unchanged.
        /// </summary>
        public int GetResourceId(string imageName)
        {
            int resourceId = Android.App.Application.Context.Resources.GetIdentifier(imageName, "drawable", Android.App.Application.Context.PackageName);
            return resourceId;
        }
    }
}

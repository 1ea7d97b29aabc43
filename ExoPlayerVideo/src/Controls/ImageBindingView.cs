using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace MvxStandardTemplate.Droid.Controls
{
    /// <summary>
    /// An ImageView that shows the image at a URL, loaded through Glide (the player's watermark
    /// logo). It lives in 005 under the app's namespace, which both 005 and the app (013) use.
    /// </summary>
    public class ImageBindingView : ImageView
    {
        public ImageBindingView(Context context) : base(context)
        {
        }

        protected ImageBindingView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void LoadImage(string url)
        {
            ExoPlayerVideo.Utils.GlideLoadImage(url, this);
        }
    }
}

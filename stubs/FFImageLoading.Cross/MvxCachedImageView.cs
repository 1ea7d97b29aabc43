// Stand-in for Xamarin.FFImageLoading.Cross: an Android image view that shows the image at ImagePath.
// Plain: the path is kept, nothing is loaded or drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace FFImageLoading.Cross
{
    public class MvxCachedImageView : ImageView
    {
        public MvxCachedImageView(Context context) : base(context) { }

        public MvxCachedImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected MvxCachedImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string ImagePath { get; set; }
    }
}

/*
 * Image loader for the viewer library that passes every request to Glide, which loads the given
 * source into the target ImageView with one shared set of options.
 */
using Android.Widget;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Engine;
using Com.Bumptech.Glide.Request;
using Com.Bumptech.Glide.Request.Target;
using Eldarel.Solsavan.Viewer;
using Java.Interop;
using System;

namespace MvxStandardTemplate.Droid.Helpers
{
    public class ImageLoaderHelper : ImageLoader
    {
        private RequestOptions _normalOptions;

        /// <summary>
        /// Built on first use and then reused. It turns off the transition animation and caches the
        /// decoded resource on disk instead of the original data.
        /// </summary>
        public RequestOptions NormalOptions => _normalOptions ?? (_normalOptions = new RequestOptions()
            .DontAnimate().InvokeDiskCacheStrategy(DiskCacheStrategy.Resource));

        public override void DisplayImage(Java.Lang.Object p0, ImageView p1, ImageLoader.ILoadCallback p2)
        {
            Glide.With(p1.Context)
                .Load(p0)
                .Apply(NormalOptions)
                .Into(p1);
        }
    }
}

// Stand-in for Xamarin.Android.Glide (Com.Bumptech.Glide, .Request, .Request.Target, .Load.Engine,
// .Load.Engine.Bitmap_recycle, .Load.Resource.Bitmap): image requests. Plain: nothing is loaded or
// cached; each call is recorded in Java.Interop.JniRuntimeLog and an object call gives a new peer.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Bumptech.Glide.Request;
using Com.Bumptech.Glide.Request.Target;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Com.Bumptech.Glide
{
    [Register("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
    public partial class Glide : Java.Lang.Object
    {
        protected Glide(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static RequestManager With(Context? context) => J.Obj<RequestManager>(typeof(Glide), "with", context);
    }

    [Register("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
    public partial class RequestManager : Java.Lang.Object
    {
        protected RequestManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual RequestBuilder Load(Java.Lang.Object? model) => J.Obj<RequestBuilder>(this, "load", model);

        public virtual RequestBuilder Load(string? @string) => J.Obj<RequestBuilder>(this, "load", @string);

        public virtual RequestBuilder DownloadOnly() => J.Obj<RequestBuilder>(this, "downloadOnly");
    }

    [Register("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
    public partial class RequestBuilder : Java.Lang.Object
    {
        protected RequestBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual RequestBuilder Load(string? @string) => J.Obj<RequestBuilder>(this, "load", @string);

        public virtual RequestBuilder Apply(RequestOptions requestOptions) => J.Obj<RequestBuilder>(this, "apply", requestOptions);

        /// <summary>
        /// Nothing is set on the view, not even the placeholder or error image, whereas Glide shows
        /// the loaded image in it; the returned target is just a new peer.
        /// </summary>
        public virtual ViewTarget Into(ImageView view) => J.Obj<ViewTarget>(this, "into", view);

        public virtual ITarget Preload() => J.Obj<ITarget>(this, "preload");

        public virtual IFutureTarget Submit() => J.Obj<IFutureTarget>(this, "submit");
    }
}

namespace Com.Bumptech.Glide.Request
{
    [Register("com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw = true)]
    public partial class RequestOptions : Java.Lang.Object
    {
        protected RequestOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public RequestOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(J.New(typeof(RequestOptions)), JniHandleOwnership.TransferLocalRef);

        public static RequestOptions CircleCropTransform() => J.Obj<RequestOptions>(typeof(RequestOptions), "circleCropTransform");

        public virtual RequestOptions DontAnimate() => J.Obj<RequestOptions>(this, "dontAnimate");

        public virtual RequestOptions InvokeDiskCacheStrategy(Load.Engine.DiskCacheStrategy strategy) => J.Obj<RequestOptions>(this, "diskCacheStrategy", strategy);

        public virtual RequestOptions InvokeOnlyRetrieveFromCache(bool flag) => J.Obj<RequestOptions>(this, "onlyRetrieveFromCache", flag);

        public virtual RequestOptions Placeholder(int resourceId) => J.Obj<RequestOptions>(this, "placeholder", resourceId);

        public virtual RequestOptions Error(int resourceId) => J.Obj<RequestOptions>(this, "error", resourceId);
    }

    [Register("com/bumptech/glide/request/FutureTarget", "", "Com.Bumptech.Glide.Request.IFutureTargetInvoker")]
    public partial interface IFutureTarget : ITarget
    {
        Java.Lang.Object? Get();
    }

    [Register("com/bumptech/glide/request/FutureTarget", DoNotGenerateAcw = true)]
    internal partial class IFutureTargetInvoker : Java.Lang.Object, IFutureTarget
    {
        public IFutureTargetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Returns a new object at once, whereas Glide's Get blocks until the resource is loaded
        /// and throws if loading fails.
        /// </summary>
        public Java.Lang.Object? Get() => J.Obj<Java.Lang.Object>(this, "get");
    }
}

namespace Com.Bumptech.Glide.Request.Target
{
    [Register("com/bumptech/glide/request/target/Target", "", "Com.Bumptech.Glide.Request.Target.ITargetInvoker")]
    public partial interface ITarget : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/bumptech/glide/request/target/Target", DoNotGenerateAcw = true)]
    internal partial class ITargetInvoker : Java.Lang.Object, ITarget
    {
        public ITargetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/bumptech/glide/request/target/ViewTarget", DoNotGenerateAcw = true)]
    public abstract partial class ViewTarget : Java.Lang.Object, ITarget
    {
        protected ViewTarget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/bumptech/glide/request/target/ViewTarget", DoNotGenerateAcw = true)]
    internal partial class ViewTargetInvoker : ViewTarget
    {
        public ViewTargetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Com.Bumptech.Glide.Load.Engine
{
    [Register("com/bumptech/glide/load/engine/DiskCacheStrategy", DoNotGenerateAcw = true)]
    public abstract partial class DiskCacheStrategy : Java.Lang.Object
    {
        protected DiskCacheStrategy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Each read makes a new peer, whereas Glide's strategies are single static instances, so
        /// two reads of the same strategy here are not the same object.
        /// </summary>
        public static DiskCacheStrategy All => J.Obj<DiskCacheStrategy>(typeof(DiskCacheStrategy), "ALL");

        public static DiskCacheStrategy Data => J.Obj<DiskCacheStrategy>(typeof(DiskCacheStrategy), "DATA");

        public static DiskCacheStrategy Resource => J.Obj<DiskCacheStrategy>(typeof(DiskCacheStrategy), "RESOURCE");
    }

    [Register("com/bumptech/glide/load/engine/DiskCacheStrategy", DoNotGenerateAcw = true)]
    internal partial class DiskCacheStrategyInvoker : DiskCacheStrategy
    {
        public DiskCacheStrategyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Com.Bumptech.Glide.Load.Engine.Bitmap_recycle
{
    [Register("com/bumptech/glide/load/engine/bitmap_recycle/BitmapPool", "", "Com.Bumptech.Glide.Load.Engine.Bitmap_recycle.IBitmapPoolInvoker")]
    public partial interface IBitmapPool : IJavaObject, IJavaPeerable
    {
        Android.Graphics.Bitmap? Get(int width, int height, Android.Graphics.Bitmap.Config? config);
    }

    [Register("com/bumptech/glide/load/engine/bitmap_recycle/BitmapPool", DoNotGenerateAcw = true)]
    internal partial class IBitmapPoolInvoker : Java.Lang.Object, IBitmapPool
    {
        public IBitmapPoolInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Android.Graphics.Bitmap? Get(int width, int height, Android.Graphics.Bitmap.Config? config) => J.Obj<Android.Graphics.Bitmap>(this, "get", width, height, config);
    }
}

namespace Com.Bumptech.Glide.Load.Resource.Bitmap
{
    [Register("com/bumptech/glide/load/resource/bitmap/BitmapTransformation", DoNotGenerateAcw = true)]
    public abstract partial class BitmapTransformation : Java.Lang.Object
    {
        protected BitmapTransformation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected BitmapTransformation() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(J.New(GetType()), JniHandleOwnership.TransferLocalRef);

        [Obsolete("Use the constructor without a Context.")]
        protected BitmapTransformation(Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(J.New(GetType(), context), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Neither method is ever called here because nothing is loaded, whereas Glide calls
        /// Transform on each decoded image and UpdateDiskCacheKey when it builds the cache key.
        /// </summary>
        public abstract void UpdateDiskCacheKey(Java.Security.MessageDigest p0);

        protected abstract Android.Graphics.Bitmap? Transform(Load.Engine.Bitmap_recycle.IBitmapPool p0, Android.Graphics.Bitmap p1, int p2, int p3);
    }
}

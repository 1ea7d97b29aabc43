// Stand-in for ExoPlayer (Com.Google.Android.Exoplayer2.Upstream.Cache, .Offline): the media cache
// and progressive downloads into it. Plain: nothing is stored or downloaded; calls are recorded in
// Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Java.Interop;
using Uri = Android.Net.Uri;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
    [Register("com/google/android/exoplayer2/upstream/cache/Cache", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker")]
    public partial interface ICache : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/upstream/cache/CacheEvictor", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker")]
    public partial interface ICacheEvictor : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/upstream/cache/SimpleCache", DoNotGenerateAcw = true)]
    public sealed partial class SimpleCache : Java.Lang.Object, ICache
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/cache/SimpleCache", typeof(SimpleCache));

        public override JniPeerMembers JniPeerMembers => _members;

        internal SimpleCache(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SimpleCache(Java.IO.File? cacheDir, ICacheEvictor? evictor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Ljava/io/File;Lcom/google/android/exoplayer2/upstream/cache/CacheEvictor;)V", cacheDir, evictor), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/upstream/cache/NoOpCacheEvictor", DoNotGenerateAcw = true)]
    public sealed partial class NoOpCacheEvictor : Java.Lang.Object, ICacheEvictor
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/cache/NoOpCacheEvictor", typeof(NoOpCacheEvictor));

        public override JniPeerMembers JniPeerMembers => _members;

        internal NoOpCacheEvictor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public NoOpCacheEvictor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "()V"), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/upstream/cache/CacheDataSource", DoNotGenerateAcw = true)]
    public sealed partial class CacheDataSource : Java.Lang.Object, IDataSource
    {
        public const int FlagBlockOnCache = 1;
        public const int FlagIgnoreCacheOnError = 2;

        internal CacheDataSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/upstream/cache/CacheDataSourceFactory", DoNotGenerateAcw = true)]
    public sealed partial class CacheDataSourceFactory : Java.Lang.Object, IDataSourceFactory
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/cache/CacheDataSourceFactory", typeof(CacheDataSourceFactory));

        public override JniPeerMembers JniPeerMembers => _members;

        internal CacheDataSourceFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CacheDataSourceFactory(ICache? cache, IDataSourceFactory? upstreamFactory, int flags) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;I)V", cache, upstreamFactory, flags), JniHandleOwnership.TransferLocalRef);

        public IDataSource CreateDataSource() => Jni.Object<CacheDataSource>(_members, this, "createDataSource.()Lcom/google/android/exoplayer2/upstream/cache/CacheDataSource;")!;
    }
}

namespace Com.Google.Android.Exoplayer2.Offline
{
    [Register("com/google/android/exoplayer2/offline/DownloaderConstructorHelper", DoNotGenerateAcw = true)]
    public sealed partial class DownloaderConstructorHelper : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/offline/DownloaderConstructorHelper", typeof(DownloaderConstructorHelper));

        public override JniPeerMembers JniPeerMembers => _members;

        internal DownloaderConstructorHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DownloaderConstructorHelper(Upstream.Cache.ICache? cache, Upstream.IDataSourceFactory? upstreamDataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", cache, upstreamDataSourceFactory), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/offline/ProgressiveDownloader", DoNotGenerateAcw = true)]
    public sealed partial class ProgressiveDownloader : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/offline/ProgressiveDownloader", typeof(ProgressiveDownloader));

        public override JniPeerMembers JniPeerMembers => _members;

        internal ProgressiveDownloader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ProgressiveDownloader(Uri? uri, string? customCacheKey, DownloaderConstructorHelper? constructorHelper) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/net/Uri;Ljava/lang/String;Lcom/google/android/exoplayer2/offline/DownloaderConstructorHelper;)V", uri, customCacheKey, constructorHelper), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Returns at once with nothing cached, where ExoPlayer's download blocks until the content
        /// is in the cache or throws when it fails.
        /// </summary>
        public void Download() => Jni.Void(_members, this, "download.()V");

        public void Remove() => Jni.Void(_members, this, "remove.()V");
    }
}

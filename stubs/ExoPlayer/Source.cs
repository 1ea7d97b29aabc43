// Stand-in for ExoPlayer (Com.Google.Android.Exoplayer2.Source and its Ads, Dash, Hls and
// Smoothstreaming parts): media sources. Plain: nothing is loaded; constructors and calls are
// recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;
using Uri = Android.Net.Uri;

namespace Com.Google.Android.Exoplayer2.Source
{
    [Register("com/google/android/exoplayer2/source/MediaSource", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker")]
    public partial interface IMediaSource : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/source/MediaSource", DoNotGenerateAcw = true)]
    internal partial class IMediaSourceInvoker : Java.Lang.Object, IMediaSource
    {
        public IMediaSourceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/MediaPeriod", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker")]
    public partial interface IMediaPeriod : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/source/MediaPeriod", DoNotGenerateAcw = true)]
    internal partial class IMediaPeriodInvoker : Java.Lang.Object, IMediaPeriod
    {
        public IMediaPeriodInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/MediaSourceEventListener", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker")]
    public partial interface IMediaSourceEventListener : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/source/MediaSource$MediaPeriodId", DoNotGenerateAcw = true)]
    public sealed partial class MediaSourceMediaPeriodId : Java.Lang.Object
    {
        internal MediaSourceMediaPeriodId(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/BaseMediaSource", DoNotGenerateAcw = true)]
    public abstract partial class BaseMediaSource : Java.Lang.Object, IMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/BaseMediaSource", typeof(BaseMediaSource));

        protected BaseMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// ExoPlayer's BaseMediaSource has no body for CreatePeriod, ReleasePeriod or
        /// MaybeThrowSourceInfoRefreshError, so each real source must supply them. This stub gives
        /// all three bodies on the base class, so a subclass here works without overriding them.
        /// </summary>
        public virtual IMediaPeriod CreatePeriod(MediaSourceMediaPeriodId id, IAllocator allocator)
            => Jni.Object<IMediaPeriod>(_members, this, "createPeriod.(Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)Lcom/google/android/exoplayer2/source/MediaPeriod;", id, allocator)!;

        public virtual void MaybeThrowSourceInfoRefreshError() => Jni.Void(_members, this, "maybeThrowSourceInfoRefreshError.()V");

        /// <summary>
        /// In ExoPlayer, PrepareSourceInternal and ReleaseSourceInternal are abstract on
        /// BaseMediaSource, so every real source implements both. In this stub they have bodies
        /// that pass the call on through Jni.Void, so a subclass that leaves them out still
        /// compiles.
        /// </summary>
        protected virtual void PrepareSourceInternal(IExoPlayer player, bool isTopLevelSource)
            => Jni.Void(_members, this, "prepareSourceInternal.(Lcom/google/android/exoplayer2/ExoPlayer;Z)V", player, isTopLevelSource);

        public virtual void ReleasePeriod(IMediaPeriod mediaPeriod)
            => Jni.Void(_members, this, "releasePeriod.(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", mediaPeriod);

        protected virtual void ReleaseSourceInternal() => Jni.Void(_members, this, "releaseSourceInternal.()V");
    }

    [Register("com/google/android/exoplayer2/source/MergingMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class MergingMediaSource : BaseMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/MergingMediaSource", typeof(MergingMediaSource));

        public override JniPeerMembers JniPeerMembers => _members;

        internal MergingMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public MergingMediaSource(params IMediaSource[] mediaSources) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "([Lcom/google/android/exoplayer2/source/MediaSource;)V", (object) mediaSources), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/source/ConcatenatingMediaSource", DoNotGenerateAcw = true)]
    public partial class ConcatenatingMediaSource : BaseMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/ConcatenatingMediaSource", typeof(ConcatenatingMediaSource));

        public override JniPeerMembers JniPeerMembers => _members;

        protected ConcatenatingMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ConcatenatingMediaSource(params IMediaSource[] mediaSources) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "([Lcom/google/android/exoplayer2/source/MediaSource;)V", (object) mediaSources), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/source/ExtractorMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class ExtractorMediaSource : BaseMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/ExtractorMediaSource", typeof(ExtractorMediaSource));

        public override JniPeerMembers JniPeerMembers => _members;

        internal ExtractorMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ExtractorMediaSource(Uri? uri, IDataSourceFactory? dataSourceFactory, IExtractorsFactory? extractorsFactory, Handler? eventHandler, IEventListener? eventListener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;)V",
                uri, dataSourceFactory, extractorsFactory, eventHandler, eventListener), JniHandleOwnership.TransferLocalRef);

        [Register("com/google/android/exoplayer2/source/ExtractorMediaSource$EventListener", "", "Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource/IEventListenerInvoker")]
        public partial interface IEventListener : IJavaObject, IJavaPeerable
        {
        }

        [Register("com/google/android/exoplayer2/source/ExtractorMediaSource$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/ExtractorMediaSource$Factory", typeof(Factory));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Factory(IDataSourceFactory? dataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", dataSourceFactory), JniHandleOwnership.TransferLocalRef);

            public ExtractorMediaSource? CreateMediaSource(Uri? uri)
                => Jni.Object<ExtractorMediaSource>(_members, this, "createMediaSource.(Landroid/net/Uri;)Lcom/google/android/exoplayer2/source/ExtractorMediaSource;", uri);
        }
    }

    [Register("com/google/android/exoplayer2/source/SingleSampleMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class SingleSampleMediaSource : BaseMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/SingleSampleMediaSource", typeof(SingleSampleMediaSource));

        public override JniPeerMembers JniPeerMembers => _members;

        internal SingleSampleMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SingleSampleMediaSource(Uri? uri, IDataSourceFactory? dataSourceFactory, Format? format, long durationUs)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/Format;J)V",
                uri, dataSourceFactory, format, durationUs), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/source/TrackGroupArray", DoNotGenerateAcw = true)]
    public sealed partial class TrackGroupArray : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/TrackGroupArray", typeof(TrackGroupArray));

        public override JniPeerMembers JniPeerMembers => _members;

        internal TrackGroupArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Length => _members.InstanceFields.GetInt32Value("length.I", this);

        public TrackGroup? Get(int index) => Jni.Object<TrackGroup>(_members, this, "get.(I)Lcom/google/android/exoplayer2/source/TrackGroup;", index);
    }

    [Register("com/google/android/exoplayer2/source/TrackGroup", DoNotGenerateAcw = true)]
    public sealed partial class TrackGroup : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/TrackGroup", typeof(TrackGroup));

        public override JniPeerMembers JniPeerMembers => _members;

        internal TrackGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Length => _members.InstanceFields.GetInt32Value("length.I", this);

        public Format? GetFormat(int index) => Jni.Object<Format>(_members, this, "getFormat.(I)Lcom/google/android/exoplayer2/Format;", index);
    }
}

namespace Com.Google.Android.Exoplayer2.Source.Ads
{
    [Register("com/google/android/exoplayer2/source/ads/AdsLoader", "", "Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderInvoker")]
    public partial interface IAdsLoader : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/source/ads/AdsLoader", DoNotGenerateAcw = true)]
    internal partial class IAdsLoaderInvoker : Java.Lang.Object, IAdsLoader
    {
        public IAdsLoaderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/ads/AdsMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class AdsMediaSource : BaseMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/ads/AdsMediaSource", typeof(AdsMediaSource));

        public override JniPeerMembers JniPeerMembers => _members;

        internal AdsMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AdsMediaSource(IMediaSource? contentMediaSource, IMediaSourceFactory? adMediaSourceFactory, IAdsLoader? adsLoader, ViewGroup? adUiViewGroup)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/source/ads/AdsMediaSource$MediaSourceFactory;Lcom/google/android/exoplayer2/source/ads/AdsLoader;Landroid/view/ViewGroup;)V",
                contentMediaSource, adMediaSourceFactory, adsLoader, adUiViewGroup), JniHandleOwnership.TransferLocalRef);

        [Register("com/google/android/exoplayer2/source/ads/AdsMediaSource$MediaSourceFactory", "", "Com.Google.Android.Exoplayer2.Source.Ads.AdsMediaSource/IMediaSourceFactoryInvoker")]
        public partial interface IMediaSourceFactory : IJavaObject, IJavaPeerable
        {
            IMediaSource CreateMediaSource(Uri p0);
            int[] GetSupportedTypes();
        }

        [Register("com/google/android/exoplayer2/source/ads/AdsMediaSource$EventListener", "", "Com.Google.Android.Exoplayer2.Source.Ads.AdsMediaSource/IEventListenerInvoker")]
        public partial interface IEventListener : IJavaObject, IJavaPeerable
        {
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Source.Dash
{
    [Register("com/google/android/exoplayer2/source/dash/DashChunkSource$Factory", "", "Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactoryInvoker")]
    public partial interface IDashChunkSourceFactory : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/source/dash/DashMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class DashMediaSource : BaseMediaSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/dash/DashMediaSource", typeof(DashMediaSource));

        public override JniPeerMembers JniPeerMembers => _members;

        internal DashMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DashMediaSource(Uri? manifestUri, IDataSourceFactory? manifestDataSourceFactory, IDashChunkSourceFactory? chunkSourceFactory, Handler? eventHandler, IMediaSourceEventListener? eventListener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/source/dash/DashChunkSource$Factory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/MediaSourceEventListener;)V",
                manifestUri, manifestDataSourceFactory, chunkSourceFactory, eventHandler, eventListener), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource", DoNotGenerateAcw = true)]
    public partial class DefaultDashChunkSource : Java.Lang.Object
    {
        protected DefaultDashChunkSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object, IDashChunkSourceFactory
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$Factory", typeof(Factory));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Factory(IDataSourceFactory? dataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", dataSourceFactory), JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest
{
    [Register("com/google/android/exoplayer2/source/dash/manifest/DashManifest", DoNotGenerateAcw = true)]
    public partial class DashManifest : Java.Lang.Object
    {
        protected DashManifest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Source.Hls
{
    [Register("com/google/android/exoplayer2/source/hls/HlsMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class HlsMediaSource : BaseMediaSource
    {
        internal HlsMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/source/hls/HlsMediaSource$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/hls/HlsMediaSource$Factory", typeof(Factory));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Factory(IDataSourceFactory? dataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", dataSourceFactory), JniHandleOwnership.TransferLocalRef);

            public HlsMediaSource? CreateMediaSource(Uri? playlistUri)
                => Jni.Object<HlsMediaSource>(_members, this, "createMediaSource.(Landroid/net/Uri;)Lcom/google/android/exoplayer2/source/hls/HlsMediaSource;", playlistUri);
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming
{
    [Register("com/google/android/exoplayer2/source/smoothstreaming/SsChunkSource$Factory", "", "Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceFactoryInvoker")]
    public partial interface ISsChunkSourceFactory : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/source/smoothstreaming/SsMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class SsMediaSource : BaseMediaSource
    {
        internal SsMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/source/smoothstreaming/SsMediaSource$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/smoothstreaming/SsMediaSource$Factory", typeof(Factory));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Factory(ISsChunkSourceFactory? chunkSourceFactory, IDataSourceFactory? manifestDataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/source/smoothstreaming/SsChunkSource$Factory;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V",
                    chunkSourceFactory, manifestDataSourceFactory), JniHandleOwnership.TransferLocalRef);

            public SsMediaSource? CreateMediaSource(Uri? manifestUri)
                => Jni.Object<SsMediaSource>(_members, this, "createMediaSource.(Landroid/net/Uri;)Lcom/google/android/exoplayer2/source/smoothstreaming/SsMediaSource;", manifestUri);
        }
    }

    [Register("com/google/android/exoplayer2/source/smoothstreaming/DefaultSsChunkSource", DoNotGenerateAcw = true)]
    public partial class DefaultSsChunkSource : Java.Lang.Object
    {
        protected DefaultSsChunkSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/source/smoothstreaming/DefaultSsChunkSource$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object, ISsChunkSourceFactory
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/smoothstreaming/DefaultSsChunkSource$Factory", typeof(Factory));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Factory(IDataSourceFactory? dataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", dataSourceFactory), JniHandleOwnership.TransferLocalRef);
        }
    }
}

// Stand-in for ExoPlayer (Com.Google.Android.Exoplayer2.Upstream, .Extractor, .Util): data sources,
// bandwidth meter, extractors and utilities. Plain: nothing is read; calls are recorded in
// Java.Interop.JniRuntimeLog.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Uri = Android.Net.Uri;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    [Register("com/google/android/exoplayer2/upstream/DataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker")]
    public partial interface IDataSource : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/upstream/DataSource", DoNotGenerateAcw = true)]
    internal partial class IDataSourceInvoker : Java.Lang.Object, IDataSource
    {
        /// <summary>
        /// The Java DataSource wrapped here can't be called from C#, since IDataSource declares no
        /// members in this stub, unlike ExoPlayer's DataSource with open, read, getUri and close.
        /// </summary>
        public IDataSourceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/upstream/DataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker")]
    public partial interface IDataSourceFactory : IJavaObject, IJavaPeerable
    {
        IDataSource CreateDataSource();
    }

    [Register("com/google/android/exoplayer2/upstream/DataSource$Factory", DoNotGenerateAcw = true)]
    internal partial class IDataSourceFactoryInvoker : Java.Lang.Object, IDataSourceFactory
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/DataSource$Factory", typeof(IDataSourceFactoryInvoker), true);

        public override JniPeerMembers JniPeerMembers => _members;

        public IDataSourceFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public IDataSource CreateDataSource() => Jni.Object<IDataSource>(_members, this, "createDataSource.()Lcom/google/android/exoplayer2/upstream/DataSource;")!;
    }

    [Register("com/google/android/exoplayer2/upstream/TransferListener", "", "Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker")]
    public partial interface ITransferListener : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/upstream/Allocator", "", "Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker")]
    public partial interface IAllocator : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/upstream/Allocator", DoNotGenerateAcw = true)]
    internal partial class IAllocatorInvoker : Java.Lang.Object, IAllocator
    {
        /// <summary>
        /// IAllocator declares no members in this stub, so this wrapper exposes nothing, while
        /// ExoPlayer's Allocator allocates and releases buffers.
        /// </summary>
        public IAllocatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/upstream/BandwidthMeter", "", "Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker")]
    public partial interface IBandwidthMeter : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/upstream/BandwidthMeter$EventListener", "", "Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListenerInvoker")]
    public partial interface IBandwidthMeterEventListener : IJavaObject, IJavaPeerable
    {
        void OnBandwidthSample(int p0, long p1, long p2);
    }

    [Register("com/google/android/exoplayer2/upstream/DefaultBandwidthMeter", DoNotGenerateAcw = true)]
    public sealed partial class DefaultBandwidthMeter : Java.Lang.Object, IBandwidthMeter, ITransferListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/DefaultBandwidthMeter", typeof(DefaultBandwidthMeter));

        public override JniPeerMembers JniPeerMembers => _members;

        internal DefaultBandwidthMeter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Only the no-argument constructor is given, and IBandwidthMeter declares nothing here, so
        /// no bitrate estimate can be read, unlike ExoPlayer, where the meter reports one through
        /// getBitrateEstimate.
        /// </summary>
        public DefaultBandwidthMeter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "()V"), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/upstream/DefaultDataSourceFactory", DoNotGenerateAcw = true)]
    public sealed partial class DefaultDataSourceFactory : Java.Lang.Object, IDataSourceFactory
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/DefaultDataSourceFactory", typeof(DefaultDataSourceFactory));

        public override JniPeerMembers JniPeerMembers => _members;

        internal DefaultDataSourceFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// ITransferListener declares no callbacks in this stub, unlike ExoPlayer's, which reports
        /// each transfer's start, bytes and end.
        /// </summary>
        public DefaultDataSourceFactory(Context? context, ITransferListener? listener, IDataSourceFactory? baseDataSourceFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V",
                context, listener, baseDataSourceFactory), JniHandleOwnership.TransferLocalRef);

        public IDataSource CreateDataSource() => Jni.Object<IDataSource>(_members, this, "createDataSource.()Lcom/google/android/exoplayer2/upstream/DefaultDataSource;")!;
    }

    [Register("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", DoNotGenerateAcw = true)]
    public sealed partial class DefaultHttpDataSourceFactory : Java.Lang.Object, IDataSourceFactory
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", typeof(DefaultHttpDataSourceFactory));

        public override JniPeerMembers JniPeerMembers => _members;

        internal DefaultHttpDataSourceFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DefaultHttpDataSourceFactory(string? userAgent) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Ljava/lang/String;)V", userAgent), JniHandleOwnership.TransferLocalRef);

        public DefaultHttpDataSourceFactory(string? userAgent, ITransferListener? listener) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V", userAgent, listener), JniHandleOwnership.TransferLocalRef);

        public IDataSource CreateDataSource() => Jni.Object<IDataSource>(_members, this, "createDataSource.()Lcom/google/android/exoplayer2/upstream/HttpDataSource;")!;
    }

    [Register("com/google/android/exoplayer2/upstream/AssetDataSource", DoNotGenerateAcw = true)]
    public sealed partial class AssetDataSource : Java.Lang.Object, IDataSource
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/upstream/AssetDataSource", typeof(AssetDataSource));

        public override JniPeerMembers JniPeerMembers => _members;

        internal AssetDataSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AssetDataSource(Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/content/Context;)V", context), JniHandleOwnership.TransferLocalRef);
    }
}

namespace Com.Google.Android.Exoplayer2.Extractor
{
    [Register("com/google/android/exoplayer2/extractor/ExtractorsFactory", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactoryInvoker")]
    public partial interface IExtractorsFactory : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/extractor/DefaultExtractorsFactory", DoNotGenerateAcw = true)]
    public sealed partial class DefaultExtractorsFactory : Java.Lang.Object, IExtractorsFactory
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/extractor/DefaultExtractorsFactory", typeof(DefaultExtractorsFactory));

        public override JniPeerMembers JniPeerMembers => _members;

        internal DefaultExtractorsFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// IExtractorsFactory declares no members in this stub, so the factory can't be asked for
        /// extractors from C#, unlike ExoPlayer's createExtractors.
        /// </summary>
        public DefaultExtractorsFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "()V"), JniHandleOwnership.TransferLocalRef);
    }
}

namespace Com.Google.Android.Exoplayer2.Util
{
    [Register("com/google/android/exoplayer2/util/Util", DoNotGenerateAcw = true)]
    public sealed partial class Util : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/util/Util", typeof(Util));

        internal Util(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static int InferContentType(Uri? uri) => Jni.StaticInt(_members, "inferContentType.(Landroid/net/Uri;)I", uri);

        public static int InferContentType(Uri? uri, string? overrideExtension)
            => Jni.StaticInt(_members, "inferContentType.(Landroid/net/Uri;Ljava/lang/String;)I", uri, overrideExtension);
    }

    [Register("com/google/android/exoplayer2/util/MimeTypes", DoNotGenerateAcw = true)]
    public sealed partial class MimeTypes : Java.Lang.Object
    {
        public const string ApplicationSubrip = "application/x-subrip";
        public const string TextVtt = "text/vtt";

        internal MimeTypes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

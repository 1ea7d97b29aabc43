/*
 * Exposes a Java ad-inserting media source to C# as a managed peer, where each member forwards to
 * the Java object through JNI rather than running C# logic. The shared static _members resolves
 * the Java class and caches method lookups keyed by name and signature strings. The properties
 * class_ref, ThresholdClass and ThresholdType hand that class and this managed type to the binding
 * runtime. A constructor first creates the Java instance and binds its handle to this object.
 * After that, the overridden source and period methods pack their arguments into a stack-allocated
 * JNI array and invoke the matching Java method.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Ext.Ima {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ext/ima/ImaAdsMediaSource", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class ImaAdsMediaSource : global::Com.Google.Android.Exoplayer2.Source.BaseMediaSource {
		/// <summary>
		/// Hides the base class's class_ref so that code naming this type gets the JNI class handle
		/// of the Java ImaAdsMediaSource rather than that of the base media source class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the runtime. It is read from _members, as
		/// ThresholdType below is, so both stay consistent with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and transfer tells it
		/// whether this peer takes over the given reference.
		/// </summary>
		internal ImaAdsMediaSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader;Landroid/view/ViewGroup;)V", "")]
		public unsafe ImaAdsMediaSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSource? contentMediaSource, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory? dataSourceFactory, global::Com.Google.Android.Exoplayer2.Ext.Ima.ImaAdsLoader? imaAdsLoader, global::Android.Views.ViewGroup? adUiViewGroup)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so it returns
			// early instead of creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// This JNI constructor signature takes four object arguments and returns void. It must
			// match the Register attribute above for the right Java constructor to be found.
			const string __id = "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader;Landroid/view/ViewGroup;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
				// A null argument becomes a zero handle, which Java receives as null. A non-null
				// argument is cast to Java.Lang.Object so its JNI handle can be read.
				__args [0] = new Java.Interop.JniArgumentValue (contentMediaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentMediaSource).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (dataSourceFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSourceFactory).Handle);
				__args [2] = new Java.Interop.JniArgumentValue (imaAdsLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) imaAdsLoader).Handle);
				__args [3] = new Java.Interop.JniArgumentValue (adUiViewGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) adUiViewGroup).Handle);
				// Creation is split into two calls. The handle must be set between them so that
				// FinishCreateInstance sees this peer already bound to the new Java object, and
				// TransferLocalRef lets the peer take over the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive stops the GC from collecting the arguments while their raw handles sit
				// in the stack array during the JNI call.
				GC.KeepAlive (contentMediaSource);
				GC.KeepAlive (dataSourceFactory);
				GC.KeepAlive (imaAdsLoader);
				GC.KeepAlive (adUiViewGroup);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader;Landroid/view/ViewGroup;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ads/AdsMediaSource$EventListener;)V", "")]
		public unsafe ImaAdsMediaSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSource? contentMediaSource, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory? dataSourceFactory, global::Com.Google.Android.Exoplayer2.Ext.Ima.ImaAdsLoader? imaAdsLoader, global::Android.Views.ViewGroup? adUiViewGroup, global::Android.OS.Handler? eventHandler, global::Com.Google.Android.Exoplayer2.Source.Ads.AdsMediaSource.IEventListener? eventListener)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The steps match the four-argument constructor, with the event handler and listener
			// added as the fifth and sixth arguments. A null for either passes Java null.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader;Landroid/view/ViewGroup;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ads/AdsMediaSource$EventListener;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [6];
				__args [0] = new Java.Interop.JniArgumentValue (contentMediaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentMediaSource).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (dataSourceFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSourceFactory).Handle);
				__args [2] = new Java.Interop.JniArgumentValue (imaAdsLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) imaAdsLoader).Handle);
				__args [3] = new Java.Interop.JniArgumentValue (adUiViewGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) adUiViewGroup).Handle);
				__args [4] = new Java.Interop.JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				__args [5] = new Java.Interop.JniArgumentValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (contentMediaSource);
				GC.KeepAlive (dataSourceFactory);
				GC.KeepAlive (imaAdsLoader);
				GC.KeepAlive (adUiViewGroup);
				GC.KeepAlive (eventHandler);
				GC.KeepAlive (eventListener);
			}
		}

		[global::Android.Runtime.Register ("createPeriod", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)Lcom/google/android/exoplayer2/source/MediaPeriod;", "")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (global::Com.Google.Android.Exoplayer2.Source.MediaSourceMediaPeriodId? id, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator? allocator)
		{
			// The id is the Java method name followed by its JNI signature, and _members uses it
			// to look up and cache the method ID.
			const string __id = "createPeriod.(Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)Lcom/google/android/exoplayer2/source/MediaPeriod;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (id == null ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (allocator == null ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
				// The Java method returns a local reference. GetObject wraps it in a managed
				// IMediaPeriod peer and, through TransferLocalRef, takes over freeing that
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (id);
				GC.KeepAlive (allocator);
			}
		}

		[global::Android.Runtime.Register ("maybeThrowSourceInfoRefreshError", "()V", "")]
		public override unsafe void MaybeThrowSourceInfoRefreshError ()
		{
			const string __id = "maybeThrowSourceInfoRefreshError.()V";
			// With no arguments, null is passed in place of an array. A Java exception thrown by
			// the call surfaces to the C# caller as a managed exception.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("prepareSourceInternal", "(Lcom/google/android/exoplayer2/ExoPlayer;Z)V", "")]
		protected override unsafe void PrepareSourceInternal (global::Com.Google.Android.Exoplayer2.IExoPlayer? player, bool isTopLevelSource)
		{
			const string __id = "prepareSourceInternal.(Lcom/google/android/exoplayer2/ExoPlayer;Z)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (player == null ? IntPtr.Zero : ((global::Java.Lang.Object) player).Handle);
				// The bool is passed straight in as a JNI boolean, so only the player argument
				// needs a handle and a KeepAlive.
				__args [1] = new Java.Interop.JniArgumentValue (isTopLevelSource);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (player);
			}
		}

		[global::Android.Runtime.Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public override unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod? mediaPeriod)
		{
			const string __id = "releasePeriod.(Lcom/google/android/exoplayer2/source/MediaPeriod;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// The period to release is passed by its handle, and a null period reaches Java as
				// null.
				__args [0] = new Java.Interop.JniArgumentValue (mediaPeriod == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPeriod).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (mediaPeriod);
			}
		}

		[global::Android.Runtime.Register ("releaseSourceInternal", "()V", "")]
		protected override unsafe void ReleaseSourceInternal ()
		{
			const string __id = "releaseSourceInternal.()V";
			// Like MaybeThrowSourceInfoRefreshError, this takes no arguments and forwards directly
			// to the Java method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Created once when the type is initialised, this binds the Java class name to this
		/// managed type. Every property and method call above goes through it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/exoplayer2/ext/ima/ImaAdsMediaSource", typeof (ImaAdsMediaSource));
	}
}

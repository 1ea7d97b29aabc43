/*
 * Binds the Java ImaAdsLoader and its Builder. A Builder is created from a Context and can be
 * given ImaSdkSettings, and BuildForAdTag then turns an ad tag Uri into a loader; the loader
 * exposes AddCallback and Release. Every call passes object arguments as handles in a
 * stack-allocated array, sends null as a zero handle, and keeps the managed argument alive until
 * the Java call returns. Both classes are sealed and their wrapping constructors are internal, so
 * outside this assembly a Builder comes from its public constructor and a loader from
 * BuildForAdTag or the runtime.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Ext.Ima {
	/// <summary>
	/// Loads ads with the IMA SDK for an AdsMediaSource; made through ImaAdsLoader.Builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ext/ima/ImaAdsLoader", DoNotGenerateAcw=true)]
	public sealed partial class ImaAdsLoader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoader {

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/ext/ima/ImaAdsLoader$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own member cache, keyed by the nested Java name ImaAdsLoader$Builder; it
			/// is private to Builder and separate from the outer class's cache.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/exoplayer2/ext/ima/ImaAdsLoader$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference; internal, so only this assembly and the
			/// runtime use it.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context? context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The JNI signature of the Java constructor that takes one Context.
				const string __id = "(Landroid/content/Context;)V";
				// If a Java peer is already attached, the body returns without making another Java
				// object.
				if (Handle != IntPtr.Zero)
					return;
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					// A null context becomes a zero handle, which Java receives as null.
					__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Create, then SetHandle, then finish: the finish step runs the Context
					// constructor against the handle that SetHandle has just attached.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// In finally, so the Context wrapper stays reachable until construction ends,
					// even if construction throws.
					GC.KeepAlive (context);
				}
			}

			[global::Android.Runtime.Register ("setImaSdkSettings", "(Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;)Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader$Builder;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Ext.Ima.ImaAdsLoader.Builder SetImaSdkSettings (global::Com.Google.Ads.Interactivemedia.V3.Api.ImaSdkSettings? imaSdkSettings)
			{
				const string __id = "setImaSdkSettings.(Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;)Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader$Builder;";
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					__args [0] = new Java.Interop.JniArgumentValue (imaSdkSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) imaSdkSettings).Handle);
					// Java returns the builder reference and the managed wrapper takes over that
					// local reference; the ! only silences the nullable warning and performs no
					// runtime check.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Ext.Ima.ImaAdsLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (imaSdkSettings);
				}
			}

			[global::Android.Runtime.Register ("buildForAdTag", "(Landroid/net/Uri;)Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Ext.Ima.ImaAdsLoader BuildForAdTag (global::Android.Net.Uri? adTagUri)
			{
				const string __id = "buildForAdTag.(Landroid/net/Uri;)Lcom/google/android/exoplayer2/ext/ima/ImaAdsLoader;";
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					__args [0] = new Java.Interop.JniArgumentValue (adTagUri == null ? IntPtr.Zero : ((global::Java.Lang.Object) adTagUri).Handle);
					// The returned loader's local reference is handed to the wrapper through
					// TransferLocalRef, so nothing here deletes it.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Ext.Ima.ImaAdsLoader> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (adTagUri);
				}
			}
		}

		/// <summary>
		/// Outer class cache keyed by com/google/android/exoplayer2/ext/ima/ImaAdsLoader, read by
		/// the handle and type properties below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/exoplayer2/ext/ima/ImaAdsLoader", typeof (ImaAdsLoader));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside this assembly loaders come from Builder.BuildForAdTag.
		/// </summary>
		internal ImaAdsLoader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("addCallback", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoAdPlayer$VideoAdPlayerCallback;)V", "")]
		public unsafe void AddCallback (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallback? videoAdPlayerCallback)
		{
			const string __id = "addCallback.(Lcom/google/ads/interactivemedia/v3/api/player/VideoAdPlayer$VideoAdPlayerCallback;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// Passes the callback's handle, or zero for null, as the single argument.
				__args [0] = new Java.Interop.JniArgumentValue (videoAdPlayerCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoAdPlayerCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (videoAdPlayerCallback);
			}
		}

		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			// The method takes no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}

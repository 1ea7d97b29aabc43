/*
 * Lets .NET code hold Java objects of the TRTCCloudDef class and its nested parameter classes as
 * managed wrappers. Each class keys a static JniPeerMembers on its exact JNI class name, and
 * class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from that one object, so
 * the name string is the only link to the Java type. Instances are built only through the
 * protected handle constructors, either by the runtime wrapping a reference it already holds or by
 * a subclass. No instance state is kept beyond the Java handle owned by the base Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Trtc {

	/// <summary>
	/// Binding for com/tencent/trtc/TRTCCloudDef, the holder of the parameter classes that TRTCCloud
	/// takes (room, encoder, audio and video frame, CDN and recording settings).
	/// </summary>
	[Register ("com/tencent/trtc/TRTCCloudDef", DoNotGenerateAcw=true)]
	public partial class TRTCCloudDef : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table per type, shared by all instances. Every property below reads from it,
		/// so the string must match the Java binary name exactly or the class cannot be resolved
		/// when first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef", typeof (TRTCCloudDef));

		/// <summary>
		/// Class handle for JNI calls on this type. It comes from _members, so every instance reads
		/// the same per-type value instead of asking each object for its class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the static table, so every instance of this type, and every subclass that does
		/// not override this, makes its JNI calls through the same member lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class with the wrapped object's own Java class. When they
		/// differ, calls on a managed subclass go non-virtually, which keeps them from re-entering
		/// the subclass's overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the same check: an instance whose GetType() is not this type is a
		/// managed subclass, and its calls are dispatched as described for ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides who owns it:
		/// TransferLocalRef and TransferGlobalRef hand it to the wrapper, and DoNotTransfer leaves
		/// it with the caller.
		/// </summary>
		protected TRTCCloudDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam, the sound effect passed to PlayAudioEffect.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam", DoNotGenerateAcw=true)]
		public partial class TRTCAudioEffectParam : global::Java.Lang.Object {
			/// <summary>
			/// The $ is the JVM separator for a nested class, so this resolves
			/// TRTCCloudDef$TRTCAudioEffectParam. With a dot in its place the name would not match
			/// any class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCAudioEffectParam", typeof (TRTCAudioEffectParam));

			/// <summary>
			/// Internal, so code elsewhere in this assembly can pass the class handle to JNI
			/// without creating an instance.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// Protected with no public overload, so a TRTCAudioEffectParam comes only from the
			/// runtime wrapping a Java reference or from a subclass constructor.
			/// </summary>
			protected TRTCAudioEffectParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCAudioFrame, a custom audio frame passed to SendCustomAudioData.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCAudioFrame", DoNotGenerateAcw=true)]
		public partial class TRTCAudioFrame : global::Java.Lang.Object {
			/// <summary>
			/// Keyed on its own nested name, not the outer class's, so TRTCAudioFrame resolves and
			/// caches its Java class apart from TRTCCloudDef.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCAudioFrame", typeof (TRTCAudioFrame));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// The handle passed in must refer to a TRTCAudioFrame Java object. Nothing here checks
			/// its class, so a wrong handle surfaces only when a JNI call is made on it.
			/// </summary>
			protected TRTCAudioFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams, the recording settings passed to StartAudioRecording.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams", DoNotGenerateAcw=true)]
		public partial class TRTCAudioRecordingParams : global::Java.Lang.Object {
			/// <summary>
			/// Inside this class this static hides TRTCCloudDef._members of the same name, so
			/// nested and outer types never share lookups.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCAudioRecordingParams", typeof (TRTCAudioRecordingParams));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same per-type value as class_ref, not the object's own class, so any Java subclass
			/// instance wrapped here counts as differing from the threshold.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected TRTCAudioRecordingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam, the network quality settings passed to SetNetworkQosParam.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam", DoNotGenerateAcw=true)]
		public partial class TRTCNetworkQosParam : global::Java.Lang.Object {
			/// <summary>
			/// One instance of this table exists per process for TRTCNetworkQosParam, created when
			/// the class's statics first run.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCNetworkQosParam", typeof (TRTCNetworkQosParam));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// With DoNotTransfer the caller must keep its reference alive and free it itself. With
			/// TransferLocalRef the wrapper takes over the local reference.
			/// </summary>
			protected TRTCNetworkQosParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCParams, the room entry settings passed to EnterRoom.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCParams", DoNotGenerateAcw=true)]
		public partial class TRTCParams : global::Java.Lang.Object {
			/// <summary>
			/// Resolves TRTCCloudDef$TRTCParams by name. If the Java class is renamed, only this
			/// string and the Register attribute above need to change together.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCParams", typeof (TRTCParams));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// Called by the runtime when a Java TRTCParams reaches managed code. Instances are not
			/// created from .NET in the code here.
			/// </summary>
			protected TRTCParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam, the CDN settings passed to StartPublishCDNStream.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam", DoNotGenerateAcw=true)]
		public partial class TRTCPublishCDNParam : global::Java.Lang.Object {
			/// <summary>
			/// Like the other nested types, this one keeps its own JniPeerMembers so that looking
			/// up this class does not depend on TRTCCloudDef having been loaded first.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCPublishCDNParam", typeof (TRTCPublishCDNParam));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// ManagedPeerType is the type given to XAPeerMembers above, so this stays
			/// TRTCPublishCDNParam even when read from a subclass instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected TRTCPublishCDNParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig, the mixing settings passed to SetMixTranscodingConfig.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig", DoNotGenerateAcw=true)]
		public partial class TRTCTranscodingConfig : global::Java.Lang.Object {
			/// <summary>
			/// The name must match the Java binary name exactly, with $ before the nested class,
			/// for the lookup to succeed.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCTranscodingConfig", typeof (TRTCTranscodingConfig));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// Same ownership rules as the other handle constructors: the transfer value decides
			/// whether the passed reference becomes the wrapper's.
			/// </summary>
			protected TRTCTranscodingConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam, the encoder settings passed to SetVideoEncoderParam.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam", DoNotGenerateAcw=true)]
		public partial class TRTCVideoEncParam : global::Java.Lang.Object {
			/// <summary>
			/// Static table for TRTCVideoEncParam, read by every property below.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCVideoEncParam", typeof (TRTCVideoEncParam));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// Only entry point for creating a TRTCVideoEncParam wrapper from a Java handle.
			/// </summary>
			protected TRTCVideoEncParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudDef$TRTCVideoFrame, a custom video frame passed to SendCustomVideoData.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudDef$TRTCVideoFrame", DoNotGenerateAcw=true)]
		public partial class TRTCVideoFrame : global::Java.Lang.Object {
			/// <summary>
			/// Resolves TRTCCloudDef$TRTCVideoFrame. The typeof argument sets ManagedPeerType,
			/// which ThresholdType returns.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudDef$TRTCVideoFrame", typeof (TRTCVideoFrame));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// Wraps a Java TRTCVideoFrame. Ownership follows the transfer value, just as for the
			/// other nested classes.
			/// </summary>
			protected TRTCVideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

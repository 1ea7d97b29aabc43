/*
 * Wraps a Java TXCJitter object as an opaque handle. The peer members describe the Java class, but
 * no Java method is reachable through this type, so managed code can only hold and pass the
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Audio.Impl {

	/// <summary>
	/// Binding for a jitter buffer of one audio stream, as returned by TXCAudioEngImplBase.GetJitterByID.
	/// </summary>
	[Register ("com/tencent/liteav/audio/impl/TXCJitter", DoNotGenerateAcw=true)]
	public partial class TXCJitter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/audio/impl/TXCJitter", typeof (TXCJitter));

		/// <summary>
		/// The JNI class reference is held by the shared peer table; the same handle backs
		/// ThresholdClass.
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

		protected TXCJitter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

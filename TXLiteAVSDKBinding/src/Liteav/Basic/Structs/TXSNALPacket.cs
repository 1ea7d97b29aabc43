/*
 * Opaque managed wrapper for a Java TXSNALPacket. It carries the object's JNI reference and the
 * class metadata the runtime needs, and binds no fields or methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Basic.Structs {

	/// <summary>
	/// Binding for an encoded video packet handed to TRTCCloudImpl.OnEncVideo.
	/// </summary>
	[Register ("com/tencent/liteav/basic/structs/TXSNALPacket", DoNotGenerateAcw=true)]
	public partial class TXSNALPacket : global::Java.Lang.Object {
		/// <summary>
		/// Static, so every TXSNALPacket wrapper shares one peer table and one class lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/basic/structs/TXSNALPacket", typeof (TXSNALPacket));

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
		/// Runtime entry point for wrapping a Java packet.
		/// </summary>
		protected TXSNALPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

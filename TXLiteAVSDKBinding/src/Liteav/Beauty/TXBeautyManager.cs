/*
 * Wraps a Java TXBeautyManager as an opaque handle. No settings methods are bound here, so managed
 * code can receive and pass the object but not adjust it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Beauty {

	/// <summary>
	/// Binding for the beauty filter settings returned by TRTCCloud.BeautyManager.
	/// </summary>
	[Register ("com/tencent/liteav/beauty/TXBeautyManager", DoNotGenerateAcw=true)]
	public partial class TXBeautyManager : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/beauty/TXBeautyManager", typeof (TXBeautyManager));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an exact TXBeautyManager from a
		/// managed subclass when it dispatches Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TXBeautyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

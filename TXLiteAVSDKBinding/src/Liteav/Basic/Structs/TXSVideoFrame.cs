/*
 * Holds a Java TXSVideoFrame for managed code as an opaque reference. None of the frame's data is
 * readable through this type, since no Java members are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Basic.Structs {

	/// <summary>
	/// Binding for a decoded video frame handed to TRTCCloudImpl.OnRenderVideoFrame.
	/// </summary>
	[Register ("com/tencent/liteav/basic/structs/TXSVideoFrame", DoNotGenerateAcw=true)]
	public partial class TXSVideoFrame : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java class that the runtime resolves once and reuses for every TXSVideoFrame
		/// wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/basic/structs/TXSVideoFrame", typeof (TXSVideoFrame));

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
		/// This is the only constructor; the runtime calls it to wrap a frame object coming from
		/// Java.
		/// </summary>
		protected TXSVideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

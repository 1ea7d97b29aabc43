using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp.UI {

	/// <summary>
	/// Binding for the view that shows local or remote video (TRTCCloud.StartLocalPreview,
	/// StartRemoteView); it is a FrameLayout in the SDK.
	/// </summary>
	[Register ("com/tencent/rtmp/ui/TXCloudVideoView", DoNotGenerateAcw=true)]
	public partial class TXCloudVideoView : global::Android.Widget.FrameLayout {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/ui/TXCloudVideoView", typeof (TXCloudVideoView));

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

		protected TXCloudVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

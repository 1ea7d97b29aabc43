using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl {

	/// <summary>
	/// Binding for the room state that TRTCCloudImpl keeps (MRoomInfo) and the users in it.
	/// </summary>
	[Register ("com/tencent/liteav/trtc/impl/TRTCRoomInfo", DoNotGenerateAcw=true)]
	public partial class TRTCRoomInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCRoomInfo", typeof (TRTCRoomInfo));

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

		protected TRTCRoomInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binding for the per-user callback that TRTCCloudImpl passes over the room's users (_146, _154, _155).
		/// </summary>
		[Register ("com/tencent/liteav/trtc/impl/TRTCRoomInfo$UserAction", "", "Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo/IUserActionInvoker")]
		public interface IUserAction : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Binding for one user of the room, as handed to IUserAction.Accept.
		/// </summary>
		[Register ("com/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo", DoNotGenerateAcw=true)]
		public partial class UserInfo : global::Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo", typeof (UserInfo));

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

			protected UserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

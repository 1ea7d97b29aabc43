/*
 * Wraps a Java TXVodPlayer as an opaque reference. No playback methods and no public constructor
 * are bound, so managed code gets a player from Java rather than creating one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp {

	/// <summary>
	/// Binding for the video-on-demand player that raises ITXVodPlayListener events.
	/// </summary>
	[Register ("com/tencent/rtmp/TXVodPlayer", DoNotGenerateAcw=true)]
	public partial class TXVodPlayer : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/TXVodPlayer", typeof (TXVodPlayer));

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
		/// Called by the runtime with a JNI reference and its ownership rule when a Java player
		/// reaches managed code.
		/// </summary>
		protected TXVodPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Gives managed code a typed handle to a Java MediaInfo object. Nothing of the Java class is
 * callable here, so the wrapper only carries the JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {

	/// <summary>
	/// Binding for the stream description returned by IMediaPlayer.MediaInfo.
	/// </summary>
	[Register ("com/tencent/ijk/media/player/MediaInfo", DoNotGenerateAcw=true)]
	public partial class MediaInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/ijk/media/player/MediaInfo", typeof (MediaInfo));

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
		/// Takes the raw JNI reference. With JniHandleOwnership.TransferLocalRef the wrapper
		/// replaces the caller's local reference with a global one of its own.
		/// </summary>
		protected MediaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Lets managed code hold a Java IjkBitrateItem. None of its Java methods are bound, only the peer
 * table, the class handle and the constructor the runtime uses to wrap an existing Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {

	/// <summary>
	/// Binding for one bitrate of a stream, as listed by IMediaPlayer.SupportedBitrates.
	/// </summary>
	[Register ("com/tencent/ijk/media/player/IjkBitrateItem", DoNotGenerateAcw=true)]
	public partial class IjkBitrateItem : global::Java.Lang.Object {
		/// <summary>
		/// The peer table is keyed by the JNI class name, and that string must match the Java class
		/// exactly or the lookup fails on first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/ijk/media/player/IjkBitrateItem", typeof (IjkBitrateItem));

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

		protected IjkBitrateItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Wraps a Java IjkTimedText for managed code without binding any of its methods. With only a
 * protected wrapping constructor, managed code receives instances from Java rather than creating
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {

	/// <summary>
	/// Binding for a subtitle text handed to IMediaPlayerOnTimedTextListener.OnTimedText.
	/// </summary>
	[Register ("com/tencent/ijk/media/player/IjkTimedText", DoNotGenerateAcw=true)]
	public partial class IjkTimedText : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/ijk/media/player/IjkTimedText", typeof (IjkTimedText));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to choose between virtual and
		/// non-virtual dispatch for calls made through this class's members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IjkTimedText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

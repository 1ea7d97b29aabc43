/*
 * Opaque wrapper for a Java TXVodDownloadMediaInfo. It holds the JNI reference and class metadata
 * only, with no Java getters bound, so download details can't be read from managed code through
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp.Downloader {

	/// <summary>
	/// Binding for one download, as handed to ITXVodDownloadListener.
	/// </summary>
	[Register ("com/tencent/rtmp/downloader/TXVodDownloadMediaInfo", DoNotGenerateAcw=true)]
	public partial class TXVodDownloadMediaInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/downloader/TXVodDownloadMediaInfo", typeof (TXVodDownloadMediaInfo));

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
		/// Wraps an existing Java object; transfer decides whether the JNI reference is adopted or
		/// left with the caller.
		/// </summary>
		protected TXVodDownloadMediaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

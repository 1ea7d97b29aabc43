/*
 * Gives managed code a typed handle on a Java DYMediaContent object; the binding declares no Java
 * methods, only what it needs to wrap an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Base {
	/// <summary>
	/// Binding for the media carried by a share request (Share.Request.MMediaContent).
	/// </summary>
	[Register("com/fenvadex/sdk/account/open/aweme/base/DYMediaContent", DoNotGenerateAcw = true)]
	public class DYMediaContent : global::Java.Lang.Object {
		/// <summary>
		/// Member cache keyed by the Java class name; every property below reads this one field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/base/DYMediaContent", typeof(DYMediaContent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor: an instance comes from wrapping a Java reference or from a
		/// subclass.
		/// </summary>
		protected DYMediaContent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}
	}
}

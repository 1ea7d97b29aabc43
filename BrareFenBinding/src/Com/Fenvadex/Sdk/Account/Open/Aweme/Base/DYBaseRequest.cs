/*
 * Binds the abstract Java DYBaseRequest with one abstract getter. A managed subclass supplies
 * Type, and Java's calls to getType reach that override through the registered connector.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Base {
	/// <summary>
	/// Binding for the abstract base of the short-video open-platform requests (Share.Request).
	/// Each request names its kind through Type.
	/// </summary>
	[Register("com/fenvadex/sdk/account/open/aweme/base/DYBaseRequest", DoNotGenerateAcw = true)]
	public abstract class DYBaseRequest : global::Java.Lang.Object {
		/// <summary>
		/// Member cache keyed by the Java class name, shared by the handle and type properties.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/base/DYBaseRequest", typeof(DYBaseRequest));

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
		/// Wraps an existing Java reference; the class is abstract, so this runs only as part of a
		/// subclass.
		/// </summary>
		protected DYBaseRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		public abstract int Type {
			[Register("getType", "()I", "GetGetTypeHandler")] get;
		}
	}
}

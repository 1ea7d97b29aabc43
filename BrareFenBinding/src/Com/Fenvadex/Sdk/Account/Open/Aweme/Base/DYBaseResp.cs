/*
 * Binds the abstract Java DYBaseResp. Its single abstract getter, Type, maps to Java getType with
 * signature ()I, so every managed subclass must supply it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Base {
	/// <summary>
	/// Binding for the abstract base of the short-video open-platform responses (Share.Response).
	/// </summary>
	[Register("com/fenvadex/sdk/account/open/aweme/base/DYBaseResp", DoNotGenerateAcw = true)]
	public abstract class DYBaseResp : global::Java.Lang.Object {
		/// <summary>
		/// One static cache per class, keyed by the Java class name that the Register attribute
		/// also gives.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/base/DYBaseResp", typeof(DYBaseResp));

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
		/// The class is abstract, so this constructor runs only beneath a subclass that wraps a
		/// Java reference.
		/// </summary>
		protected DYBaseResp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		public abstract int Type {
			[Register("getType", "()I", "GetGetTypeHandler")] get;
		}
	}
}

/*
 * Wraps a Java request object that adds no members beyond its base request type, so it supplies
 * only JNI plumbing and constructors. The parameterless constructor creates the Java object, and
 * the protected one wraps an object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <java-name>com/galvorio/hms/support/api/entity/game/GetPlayerCertificationIntentRequest</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GetPlayerCertificationIntentRequest", DoNotGenerateAcw=true)]
	public partial class GetPlayerCertificationIntentRequest : global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected GetPlayerCertificationIntentRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetPlayerCertificationIntentRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so an existing Java peer is kept.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table keyed by this JNI class name; class_ref and the Threshold overrides read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/GetPlayerCertificationIntentRequest", typeof (GetPlayerCertificationIntentRequest));
	}
}

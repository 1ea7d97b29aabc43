/*
 * Wraps the Java class com/galvorio/hms/support/api/pay/PayResult as a managed peer; it adds no
 * properties of its own, only constructors and the type data that tie it to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Hms.Support.Api.Pay {
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/PayResult", DoNotGenerateAcw=true)]
	public class PayResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PayResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this wrapper is already tied to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor on it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		protected PayResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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

		/// <summary>
		/// The static table that ties the PayResult Java class to this managed type for all JNI
		/// lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/PayResult", typeof (PayResult));
	}
}

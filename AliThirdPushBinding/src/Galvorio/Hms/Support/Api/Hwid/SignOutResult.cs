/*
 * Wraps the Java sign-out result, a Result subclass that adds nothing here beyond construction and
 * the peer members that tie it to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Hwid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignOutResult']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/SignOutResult", DoNotGenerateAcw=true)]
	public class SignOutResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignOutResult']/constructor[@name='SignOutResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SignOutResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, as happens for a subclass
			// constructed from Java. Otherwise it creates the Java object with the same start,
			// SetHandle and finish steps as SignInResult.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Member table for the Java SignOutResult class, used by the constructor to find the
		/// no-argument Java constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/support/api/hwid/SignOutResult", typeof (SignOutResult));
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
		/// Lets the runtime wrap an existing Java SignOutResult without creating a new one.
		/// </summary>
		protected SignOutResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

/*
 * Binds a Java Activity base class so that managed code can subclass it. The protected handle
 * constructor wraps instances that already exist in Java. The public parameterless constructor
 * creates a new Java peer when managed code constructs the activity. ExtraIsFullscreen holds, as a
 * compile-time string, the value of the Java constant EXTRA_IS_FULLSCREEN.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Android.Hms.Agent.Common
{
	/// <java-name>
	/// com/galvorio/android/hms/agent/common/BaseAgentActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/common/BaseAgentActivity", DoNotGenerateAcw=true)]
	public class BaseAgentActivity : global::Android.App.Activity {
		/// <java-name>
		/// EXTRA_IS_FULLSCREEN
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_IS_FULLSCREEN")]
		public const string ExtraIsFullscreen = (string) "should_be_fullscreen";

		internal static IntPtr class_ref {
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

		protected BaseAgentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseAgentActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper. Creating
			// another would give two Java peers, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get an instance of its own Java class rather
				// than this base class. FinishCreateInstance then runs the Java constructor once
				// the handle is set.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/common/BaseAgentActivity", typeof (BaseAgentActivity));
	}
}

/*
 * Wraps a Java runtime exception class for use from .NET through JNI. The static _members table,
 * built from the JNI class name and the managed type, backs the class handle, the peer members and
 * the threshold overrides. The no-argument constructor uses it to create a new Java object and
 * attach it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Sharesdk.Tencent.Qzone
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.tencent.qzone']/class[@name='QQClientNotExistException']"
	[global::Android.Runtime.Register("cn/sharesdk/tencent/qzone/QQClientNotExistException", DoNotGenerateAcw = true)]
	public class QQClientNotExistException : global::Java.Lang.RuntimeException
	{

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
		/// Wraps a Java object that already exists; transfer decides how ownership of the passed
		/// reference is handled.
		/// </summary>
		protected QQClientNotExistException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/tencent/qzone/QQClientNotExistException", typeof (QQClientNotExistException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.tencent.qzone']/class[@name='QQClientNotExistException']/constructor[@name='QQClientNotExistException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QQClientNotExistException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base call means the Java object exists, so creation is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference as this instance's handle before
				// FinishCreateInstance, which is passed this instance.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

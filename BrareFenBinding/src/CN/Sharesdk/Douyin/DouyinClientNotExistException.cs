/*
 * Exposes the Java unchecked exception cn/sharesdk/douyin/DouyinClientNotExistException to C# as a
 * RuntimeException subclass. Class lookup and construction go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Douyin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.douyin']/class[@name='DouyinClientNotExistException']"
	[Register ("cn/sharesdk/douyin/DouyinClientNotExistException", DoNotGenerateAcw=true)]
	public class DouyinClientNotExistException : global::Java.Lang.RuntimeException {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/douyin/DouyinClientNotExistException", typeof (DouyinClientNotExistException));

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
		/// Wraps an exception object that already exists in Java.
		/// </summary>
		protected DouyinClientNotExistException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.douyin']/class[@name='DouyinClientNotExistException']/constructor[@name='DouyinClientNotExistException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DouyinClientNotExistException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java exception with its no-argument constructor and takes ownership of
			// the returned local reference before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}

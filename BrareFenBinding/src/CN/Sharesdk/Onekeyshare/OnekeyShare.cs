/*
 * Drives a Java OnekeyShare object from managed code: the public constructor creates the Java
 * instance, the setters push strings onto it, and Show hands it a Context. All string setters go
 * through the private SetString helper, which owns the temporary Java string for the length of one
 * call. The empty third Register argument registers no connector, so Java never calls into a
 * managed override of these virtual members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Onekeyshare {

	/// <summary>
	/// Binding for the one-key share dialog: the share fields, the target platform and Show. Only
	/// the members the Android head's ShareHelper calls.
	/// </summary>
	[Register ("cn/sharesdk/onekeyshare/OnekeyShare", DoNotGenerateAcw=true)]
	public partial class OnekeyShare : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/onekeyshare/OnekeyShare", typeof (OnekeyShare));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java OnekeyShare instead of creating a new one.
		/// </summary>
		protected OnekeyShare (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The constructor starts from a null handle, and its body creates the Java object unless a
		/// handle is already attached by the time it runs.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe OnekeyShare () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance makes the Java object for this instance's runtime type,
			// SetHandle binds the wrapper to it and takes over the local reference, and
			// FinishCreateInstance completes the ()V constructor. The finish step needs the
			// handle, so this order is required.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/String;", this, null);
				// Turns the returned Java string into a managed one and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set { SetString ("setText.(Ljava/lang/String;)V", value); }
		}

		[Register ("disableSSOWhenAuthorize", "()V", "")]
		public virtual unsafe void DisableSSOWhenAuthorize ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disableSSOWhenAuthorize.()V", this, null);
		}

		[Register ("setSilent", "(Z)V", "")]
		public virtual unsafe void SetSilent (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a JNI boolean, matching the (Z)V signature.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSilent.(Z)V", this, __args);
		}

		/// <summary>
		/// Each one-line setter passes its Java key, the method name plus (Ljava/lang/String;)V, to
		/// SetString; for SetPlatform that key is setPlatform.(Ljava/lang/String;)V.
		/// </summary>
		[Register ("setTitle", "(Ljava/lang/String;)V", "")]
		public virtual void SetTitle (string p0) => SetString ("setTitle.(Ljava/lang/String;)V", p0);

		[Register ("setTitleUrl", "(Ljava/lang/String;)V", "")]
		public virtual void SetTitleUrl (string p0) => SetString ("setTitleUrl.(Ljava/lang/String;)V", p0);

		[Register ("setSiteUrl", "(Ljava/lang/String;)V", "")]
		public virtual void SetSiteUrl (string p0) => SetString ("setSiteUrl.(Ljava/lang/String;)V", p0);

		[Register ("setUrl", "(Ljava/lang/String;)V", "")]
		public virtual void SetUrl (string p0) => SetString ("setUrl.(Ljava/lang/String;)V", p0);

		[Register ("setImageUrl", "(Ljava/lang/String;)V", "")]
		public virtual void SetImageUrl (string p0) => SetString ("setImageUrl.(Ljava/lang/String;)V", p0);

		[Register ("setImagePath", "(Ljava/lang/String;)V", "")]
		public virtual void SetImagePath (string p0) => SetString ("setImagePath.(Ljava/lang/String;)V", p0);

		[Register ("setPlatform", "(Ljava/lang/String;)V", "")]
		public virtual void SetPlatform (string p0) => SetString ("setPlatform.(Ljava/lang/String;)V", p0);

		[Register ("show", "(Landroid/content/Context;)V", "")]
		public virtual unsafe void Show (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/content/Context;)V", this, __args);
			// Keeps the Context wrapper alive until Java has used its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// __id is the name-and-signature key looked up in the instance method cache. The caller's
		/// string becomes a Java local reference that is deleted in finally, even if the Java
		/// setter throws.
		/// </summary>
		unsafe void SetString (string __id, string value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}

/*
 * Wraps a Java result object that holds a single int, exposed as the Result property and read or
 * written through JNI calls on the Java getResult and setResult methods. Class lookup and method
 * calls all go through the shared static _members table. The pair of native callbacks lets Java
 * code reach a managed override of Result. Construction either adopts an existing Java reference
 * or creates a new Java instance through the no-argument Java constructor.
 */
using Android.Runtime;
using System;
using Com.Galvorio.Hms.Api;
using Java.Interop;
using Java.Lang;

namespace Com.Galvorio.Hms.Support.Api.Sns
{
    // The result of addFriend.
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/sns/AddFriendResult", DoNotGenerateAcw = true)]
    public partial class AddFriendResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
		internal static new IntPtr class_ref {
			get {
				// The class handle comes from _members, the same table every member call in this
				// class uses.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer tells whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected AddFriendResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='AddFriendResult']/constructor[@name='AddFriendResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AddFriendResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is now
			// attaching this managed peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than typeof(AddFriendResult) lets a managed
				// subclass be created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Adopts the new local reference before FinishCreateInstance, so the wrapper is
				// already tied to the Java object while the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			// Built lazily on the first request and cached, so later requests reuse one delegate.
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResult);
			return cb_getResult;
		}

		static int n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; reading Result then
			// dispatches to any managed override.
			global::Com.Galvorio.Hms.Support.Api.Sns.AddFriendResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.AddFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Result;
		}
#pragma warning restore 0169

		static Delegate cb_setResult_I;
#pragma warning disable 0169
		static Delegate GetSetResult_IHandler ()
		{
			if (cb_setResult_I == null)
				cb_setResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResult_I);
			return cb_setResult_I;
		}

		static void n_SetResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.AddFriendResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.AddFriendResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Result = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='AddFriendResult']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()I", "GetGetResultHandler")]
			get {
				// The key joins the Java method name and its JNI signature: "getResult" plus "()I"
				// means no arguments and an int return.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getResult.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='AddFriendResult']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResult", "(I)V", "GetSetResult_IHandler")]
			set {
				// One stack slot holds the single int argument, so nothing needs freeing after the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResult.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Hides the base class table with one bound to this Java class and managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/AddFriendResult", typeof (AddFriendResult));
    }
}

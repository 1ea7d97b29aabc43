/*
 * Wraps a Java result object that carries a java.util.List of Group entries, exposed as the
 * managed IList property Groups. The getter and setter call the Java getGroups and setGroups
 * methods through JNI, converting between Java list references and managed IList wrappers and
 * freeing temporary local references. Two native callbacks let Java code reach a managed override
 * of Groups. Every class lookup and method call uses the static _members table, and an instance
 * either adopts a given Java reference or creates a new Java object through the no-argument Java
 * constructor.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Com.Galvorio.Hms.Api;
using Com.Galvorio.Hms.Support.Api.Entity.Sns;
using Java.Interop;
using Java.Lang;

namespace Com.Galvorio.Hms.Support.Api.Sns
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupListResult']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/sns/GroupListResult", DoNotGenerateAcw = true)]
    public partial class GroupListResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
		/// <summary>
		/// Returns the class handle held by _members, shared by every member call here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// Wraps an existing Java object; transfer says whether the wrapper owns javaReference.
		/// </summary>
		protected GroupListResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupListResult']/constructor[@name='GroupListResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GroupListResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists and is only attaching this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so a managed subclass is created as its own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binding the handle before FinishCreateInstance ties the wrapper to the Java
				// object while its constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getGroups;
#pragma warning disable 0169
		static Delegate GetGetGroupsHandler ()
		{
			// Built once on first request and then reused.
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
			return cb_getGroups;
		}

		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.GroupListResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.GroupListResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a local reference that the JNI caller receives.
			return JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Group>.ToLocalJniHandle (__this.Groups);
		}
#pragma warning restore 0169

		static Delegate cb_setGroups_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGroups_Ljava_util_List_Handler ()
		{
			if (cb_setGroups_Ljava_util_List_ == null)
				cb_setGroups_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroups_Ljava_util_List_);
			return cb_setGroups_Ljava_util_List_;
		}

		static void n_SetGroups_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.GroupListResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.GroupListResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the caller still owns the incoming list reference.
			System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Sns.Group> p0 = (System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Sns.Group>) JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Group>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Groups = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Group> Groups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupListResult']/method[@name='getGroups' and count(parameter)=0]"
			[Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
			get {
				// TransferLocalRef gives the fresh local reference from getGroups to the JavaList
				// wrapper, which then releases it.
				return JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Group>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGroups.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupListResult']/method[@name='setGroups' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setGroups", "(Ljava/util/List;)V", "GetSetGroups_Ljava_util_List_Handler")]
			set {
				// Turns the managed list into a Java list reference for the Java setter.
				IntPtr native_value = JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Group>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// "setGroups.(Ljava/util/List;)V" names a method taking one List and returning
					// void.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroups.(Ljava/util/List;)V", this, __args);
				} finally {
					// Freed in finally so the local reference does not outlive the call, even on
					// an exception.
					JNIEnv.DeleteLocalRef (native_value);
					// Holds value reachable until after the Java call so its Java side stays alive
					// during it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Hides the base table with one bound to this Java class and managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/GroupListResult", typeof (GroupListResult));
    }
}

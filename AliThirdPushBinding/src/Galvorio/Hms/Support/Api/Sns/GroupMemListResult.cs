/*
 * Wraps a Java result object that carries a java.util.List of GroupMem entries, exposed as the
 * managed IList property GroupMems. Access goes through JNI calls on the Java getGroupMems and
 * setGroupMems methods, converting between Java list references and managed IList wrappers in both
 * directions and freeing temporary local references. Two native callbacks let Java code reach a
 * managed override of GroupMems. All class lookup and method invocation uses the static _members
 * table. An instance is made either by adopting a given Java reference or by creating a new Java
 * object with the no-argument Java constructor.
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
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupMemListResult']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/sns/GroupMemListResult", DoNotGenerateAcw = true)]
    public partial class GroupMemListResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
		/// <summary>
		/// Class handle taken from _members, the table every member call below also uses.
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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
		/// </summary>
		protected GroupMemListResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupMemListResult']/constructor[@name='GroupMemListResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GroupMemListResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the Java object exists already and is attaching this peer, so
			// creating another would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type, not the declared one, lets a managed subclass get its own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is adopted before FinishCreateInstance so the wrapper is bound while
				// the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getGroupMems;
#pragma warning disable 0169
		static Delegate GetGetGroupMemsHandler ()
		{
			// Created lazily and cached, so the delegate is built only once.
			if (cb_getGroupMems == null)
				cb_getGroupMems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupMems);
			return cb_getGroupMems;
		}

		static IntPtr n_GetGroupMems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.GroupMemListResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.GroupMemListResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list becomes a local reference returned to the JNI caller.
			return JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem>.ToLocalJniHandle (__this.GroupMems);
		}
#pragma warning restore 0169

		static Delegate cb_setGroupMems_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGroupMems_Ljava_util_List_Handler ()
		{
			if (cb_setGroupMems_Ljava_util_List_ == null)
				cb_setGroupMems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupMems_Ljava_util_List_);
			return cb_setGroupMems_Ljava_util_List_;
		}

		static void n_SetGroupMems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.GroupMemListResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.GroupMemListResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the incoming reference stays owned by the caller and is not deleted
			// by the wrapper.
			System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem> p0 = (System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem>) JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GroupMems = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem> GroupMems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupMemListResult']/method[@name='getGroupMems' and count(parameter)=0]"
			[Register ("getGroupMems", "()Ljava/util/List;", "GetGetGroupMemsHandler")]
			get {
				// The local reference from getGroupMems is transferred to the JavaList wrapper,
				// which then owns and releases it.
				return JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupMems.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='GroupMemListResult']/method[@name='setGroupMems' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setGroupMems", "(Ljava/util/List;)V", "GetSetGroupMems_Ljava_util_List_Handler")]
			set {
				// Converts the managed list into a Java list reference for the setter call.
				IntPtr native_value = JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.GroupMem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key "setGroupMems.(Ljava/util/List;)V" selects the Java method taking
					// one List and returning void.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupMems.(Ljava/util/List;)V", this, __args);
				} finally {
					// Deleted in finally so the temporary reference is released even when the call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call returns, so its Java side is not
					// collected during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Hides the base table with one bound to this Java class; every member above reads it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/GroupMemListResult", typeof (GroupMemListResult));
    }
}

/*
 * Wraps a Java result object that carries a java.util.List of Friend entries, exposed as the
 * managed IList property Friends. Reads and writes go through JNI calls on getFriends and
 * setFriends, converting between Java list references and managed IList wrappers and releasing
 * temporary local references afterwards. Two native callbacks let Java code reach a managed
 * override of Friends. Every class lookup and method call goes through the static _members table.
 * An instance is built either by adopting a given Java reference or by creating a new Java object
 * through the no-argument Java constructor.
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
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='FriendListResult']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/sns/FriendListResult", DoNotGenerateAcw = true)]
    public partial class FriendListResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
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
		/// Wraps an existing Java object; transfer says whether this wrapper owns javaReference.
		/// </summary>
		protected FriendListResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='FriendListResult']/constructor[@name='FriendListResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FriendListResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and is attaching this peer,
			// so no new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type so a managed subclass gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is set before FinishCreateInstance so the wrapper is bound while the
				// Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getFriends;
#pragma warning disable 0169
		static Delegate GetGetFriendsHandler ()
		{
			// Lazily created and cached, so only one delegate is ever built for this callback.
			if (cb_getFriends == null)
				cb_getFriends = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriends);
			return cb_getFriends;
		}

		static IntPtr n_GetFriends (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.FriendListResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.FriendListResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a local reference that is handed back to the JNI caller.
			return JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend>.ToLocalJniHandle (__this.Friends);
		}
#pragma warning restore 0169

		static Delegate cb_setFriends_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFriends_Ljava_util_List_Handler ()
		{
			if (cb_setFriends_Ljava_util_List_ == null)
				cb_setFriends_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFriends_Ljava_util_List_);
			return cb_setFriends_Ljava_util_List_;
		}

		static void n_SetFriends_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.FriendListResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.FriendListResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the incoming list reference belongs to the caller, so the wrapper
			// neither takes it over nor deletes it.
			System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend> p0 = (System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend>) JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Friends = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend> Friends {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='FriendListResult']/method[@name='getFriends' and count(parameter)=0]"
			[Register ("getFriends", "()Ljava/util/List;", "GetGetFriendsHandler")]
			get {
				// getFriends returns a fresh local reference; TransferLocalRef hands it to the
				// JavaList wrapper so it is released with that wrapper.
				return JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFriends.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/class[@name='FriendListResult']/method[@name='setFriends' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setFriends", "(Ljava/util/List;)V", "GetSetFriends_Ljava_util_List_Handler")]
			set {
				// Converts the managed list into a Java list reference that the Java setter can
				// accept.
				IntPtr native_value = JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.Friend>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFriends.(Ljava/util/List;)V", this, __args);
				} finally {
					// The local reference is only needed for the duration of the call and is freed
					// here even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned, so its Java side
					// cannot be collected mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Hides the base table with one bound to this Java class; all members above read it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/FriendListResult", typeof (FriendListResult));
    }
}

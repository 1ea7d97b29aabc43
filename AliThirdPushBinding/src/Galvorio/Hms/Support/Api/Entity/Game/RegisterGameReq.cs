/*
 * Wraps a Java request object that holds one string, Pid, exposed as a read-write property. Each
 * crossing builds a new string on the other side, with JNIEnv creating or reading the Java string.
 * Managed access goes through _members to getPid and setPid. Java calls into managed overrides go
 * through the cached delegates and the n_ callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <java-name>com/galvorio/hms/support/api/entity/game/RegisterGameReq</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/RegisterGameReq", DoNotGenerateAcw=true)]
	public partial class RegisterGameReq : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {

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

		protected RegisterGameReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RegisterGameReq ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// SetHandle must take the new object's local reference before FinishCreateInstance
				// runs "()V" on it.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getPid;
#pragma warning disable 0169
		static Delegate GetGetPidHandler ()
		{
			if (cb_getPid == null)
				cb_getPid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPid);
			return cb_getPid;
		}

		static IntPtr n_GetPid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed Pid and returns its local reference
			// to the Java caller.
			return JNIEnv.NewString (__this.Pid);
		}
#pragma warning restore 0169

		static Delegate cb_setPid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPid_Ljava_lang_String_Handler ()
		{
			if (cb_setPid_Ljava_lang_String_ == null)
				cb_setPid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPid_Ljava_lang_String_);
			return cb_setPid_Ljava_lang_String_;
		}

		static void n_SetPid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.RegisterGameReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With DoNotTransfer, Java keeps ownership of the argument reference, so it is read
			// into a managed string without being freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pid = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string Pid {
			[global::Android.Runtime.Register ("getPid", "()Ljava/lang/String;", "GetGetPidHandler")]
			get {
				const string __id = "getPid.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take the returned local reference and release it
				// once the managed string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setPid", "(Ljava/lang/String;)V", "GetSetPid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPid.(Ljava/lang/String;)V";
				// The Java string made here is a local reference that this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference in finally, so it is released even when the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table keyed by this JNI class name and used by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/RegisterGameReq", typeof (RegisterGameReq));
	}
}

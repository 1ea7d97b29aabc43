/*
 * Wraps a Java response that holds an Android Intent and an integer status code, and exposes both
 * as read-write properties. Managed calls go through _members to the Java getters and setters by
 * name and signature. Java calls into managed overrides go through lazily cached delegates and the
 * n_ callbacks. Object references cross the boundary as JNI handles, so each path states who owns
 * the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <java-name>com/galvorio/hms/support/api/entity/game/GetPlayerCertificationIntentResp</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GetPlayerCertificationIntentResp", DoNotGenerateAcw=true)]
	public partial class GetPlayerCertificationIntentResp : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes method lookups use this Java class.
		/// </summary>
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
		/// Wraps an existing Java object; the runtime uses it when a Java instance of this class
		/// reaches managed code.
		/// </summary>
		protected GetPlayerCertificationIntentResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetPlayerCertificationIntentResp ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so the existing Java peer is not
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The order matters: the Java object is allocated, this wrapper takes its local
				// reference through SetHandle, and only then does FinishCreateInstance run the
				// "()V" constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created on the first request by GetGetCertificateIntentHandler and reused after that.
		/// </summary>
		static Delegate cb_getCertificateIntent;
#pragma warning disable 0169
		static Delegate GetGetCertificateIntentHandler ()
		{
			if (cb_getCertificateIntent == null)
				cb_getCertificateIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificateIntent);
			return cb_getCertificateIntent;
		}

		static IntPtr n_GetCertificateIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the Intent from the virtual
			// getter, so a managed override's result can be handed back.
			return JNIEnv.ToLocalJniHandle (__this.CertificateIntent);
		}
#pragma warning restore 0169

		static Delegate cb_setCertificateIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSetCertificateIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_setCertificateIntent_Landroid_content_Intent_ == null)
				cb_setCertificateIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCertificateIntent_Landroid_content_Intent_);
			return cb_setCertificateIntent_Landroid_content_Intent_;
		}

		static void n_SetCertificateIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The target and the Intent argument are both looked up with DoNotTransfer, because
			// Java still owns those references during the callback.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CertificateIntent = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Content.Intent CertificateIntent {
			[global::Android.Runtime.Register ("getCertificateIntent", "()Landroid/content/Intent;", "GetGetCertificateIntentHandler")]
			get {
				const string __id = "getCertificateIntent.()Landroid/content/Intent;";

				// Returns a JNI object reference from the "()Landroid/content/Intent;" getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own the new local reference; a zero
				// handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setCertificateIntent", "(Landroid/content/Intent;)V", "GetSetCertificateIntent_Landroid_content_Intent_Handler")]
			set {
				const string __id = "setCertificateIntent.(Landroid/content/Intent;)V";

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Intent is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Intent wrapper reachable until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// A separate delegate cache for the status code getter, with the same lazy pattern as the
		/// Intent handlers.
		/// </summary>
		static Delegate cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
			return cb_getStatusCode;
		}

		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without owning the reference and returns its virtual
			// StatusCode.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusCode;
		}
#pragma warning restore 0169

		static Delegate cb_setStatusCode_I;
#pragma warning disable 0169
		static Delegate GetSetStatusCode_IHandler ()
		{
			if (cb_setStatusCode_I == null)
				cb_setStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatusCode_I);
			return cb_setStatusCode_I;
		}

		static void n_SetStatusCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationIntentResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setStatusCode call to the managed setter, which a subclass may
			// override.
			__this.StatusCode = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int StatusCode {
			[global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				const string __id = "getStatusCode.()I";

				// "()I" means no arguments and an int result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
			set {
				const string __id = "setStatusCode.(I)V";

				// One stack slot carries the int for "(I)V".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Per-type member table built from the JNI class name; method IDs looked up through it are
		/// cached for later calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/GetPlayerCertificationIntentResp", typeof (GetPlayerCertificationIntentResp));
	}
}

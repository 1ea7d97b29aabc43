/*
 * Wraps a Java result object carrying two integers, a code and a protocol type, which are exposed
 * as read-only properties. It is created either directly from two ints or by the static Build from
 * an Android Intent, and ToBundle converts it to an Android Bundle. Each member calls its Java
 * method through _members by name and JNI signature. The n_ callbacks let Java reach managed
 * overrides of the getters and of ToBundle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <summary>
	/// <para>Protocol Intent result To get the result information of protocol page</para>
	/// </summary>
	/// <java-name>com/galvorio/hms/support/api/entity/game/ProtocolIntentResult</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/ProtocolIntentResult", DoNotGenerateAcw=true)]
	public partial class ProtocolIntentResult : global::Java.Lang.Object {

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
		/// Wraps an existing Java object, such as the one Build returns.
		/// </summary>
		protected ProtocolIntentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe ProtocolIntentResult (int p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle already exists, so the Java peer is kept.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots hold the ints in order for the "(II)V" constructor: new
				// ProtocolIntentResult(3, 7) sends 3 as the first argument and 7 as the second.
				// StartCreateInstance and FinishCreateInstance both receive the same arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __id = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached on the first request; the Code getter's Register attribute points at
		/// GetGetCodeHandler.
		/// </summary>
		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking the reference and reads the virtual Code.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, because no setter is bound; the value comes from the constructor arguments or
		/// from Build.
		/// </summary>
		public virtual unsafe int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getProtocolType;
#pragma warning disable 0169
		static Delegate GetGetProtocolTypeHandler ()
		{
			if (cb_getProtocolType == null)
				cb_getProtocolType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocolType);
			return cb_getProtocolType;
		}

		static int n_GetProtocolType (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_GetCode, applied to the protocol type.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProtocolType;
		}
#pragma warning restore 0169

		public virtual unsafe int ProtocolType {
			[global::Android.Runtime.Register ("getProtocolType", "()I", "GetGetProtocolTypeHandler")]
			get {
				const string __id = "getProtocolType.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("build", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/entity/game/ProtocolIntentResult;", "")]
		public static unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult Build (global::Android.Content.Intent p0)
		{
			const string __id = "build.(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/entity/game/ProtocolIntentResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Intent is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A static call, so no instance is needed; the Java result becomes a new wrapper
				// that owns its local reference, or null for a zero handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Intent reachable until the Java call has finished, including when it
				// throws.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_toBundle;
#pragma warning disable 0169
		static Delegate GetToBundleHandler ()
		{
			if (cb_toBundle == null)
				cb_toBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBundle);
			return cb_toBundle;
		}

		static IntPtr n_ToBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.ProtocolIntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Bundle returned by a ToBundle
			// that may be overridden.
			return JNIEnv.ToLocalJniHandle (__this.ToBundle ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toBundle", "()Landroid/os/Bundle;", "GetToBundleHandler")]
		public virtual unsafe global::Android.OS.Bundle ToBundle ()
		{
			const string __id = "toBundle.()Landroid/os/Bundle;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Bundle and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for this JNI class; instance and static method lookups both go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/ProtocolIntentResult", typeof (ProtocolIntentResult));
	}
}

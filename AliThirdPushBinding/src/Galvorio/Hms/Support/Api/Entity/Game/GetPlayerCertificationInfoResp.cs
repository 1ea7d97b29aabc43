/*
 * Wraps a Java response object so managed code can read and write its integer status code and its
 * adult flag through JNI. Each property or method looks up its Java method by name and signature
 * in the shared _members table and invokes it on the peer object. The cached cb_ delegates and n_
 * callbacks run the other way, letting Java calls reach managed overrides. A Java handle must be
 * set by one of the two constructors before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <java-name>com/galvorio/hms/support/api/entity/game/GetPlayerCertificationInfoResp</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GetPlayerCertificationInfoResp", DoNotGenerateAcw=true)]
	public partial class GetPlayerCertificationInfoResp : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {

		/// <summary>
		/// Handle of the Java class, taken from the peer type cached in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table makes the base class resolve methods against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding maps to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the reference.
		/// </summary>
		protected GetPlayerCertificationInfoResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetPlayerCertificationInfoResp ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created this peer first, and creating
			// a second Java object here would leave the first one unused.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creates the Java object for the runtime type, so a managed subclass gets its own
				// Java counterpart; the handle must be set before FinishCreateInstance runs the
				// "()V" constructor on it.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once, on the first request, and reused after that; the getter's Register attribute
		/// names GetGetStatusCodeHandler as the way to reach it.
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
			// Finds the managed wrapper for the Java object without taking ownership of the
			// reference, then reads the virtual property so that a managed override answers.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

				// One stack slot holds the int argument for the "(I)V" setter, so nothing has to
				// be freed afterwards.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_hasAdult;
#pragma warning disable 0169
		static Delegate GetHasAdultHandler ()
		{
			if (cb_hasAdult == null)
				cb_hasAdult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_HasAdult);
			return cb_hasAdult;
		}

		static int n_HasAdult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int from the virtual HasAdult back to the Java caller unchanged.
			return __this.HasAdult ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("hasAdult", "()I", "GetHasAdultHandler")]
		public virtual unsafe int HasAdult ()
		{
			const string __id = "hasAdult.()I";

			// The result is an int, as the "()I" signature shows, not a bool, and it is returned
			// exactly as Java gives it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_setIsAdult_I;
#pragma warning disable 0169
		static Delegate GetSetIsAdult_IHandler ()
		{
			if (cb_setIsAdult_I == null)
				cb_setIsAdult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIsAdult_I);
			return cb_setIsAdult_I;
		}

		static void n_SetIsAdult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.GetPlayerCertificationInfoResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsAdult (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setIsAdult", "(I)V", "GetSetIsAdult_IHandler")]
		public virtual unsafe void SetIsAdult (int p0)
		{
			const string __id = "setIsAdult.(I)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type; every member above
		/// looks up and caches its Java method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/GetPlayerCertificationInfoResp", typeof (GetPlayerCertificationInfoResp));
	}
}

/*
 * Lets managed code call a Java object that implements the com.galvorio GalvorioGameApi interface
 * through IGalvorioGameApi, and lets Java calls on that interface reach a managed implementation.
 * The constructor checks the handle against the interface, then keeps a global reference to the
 * object's runtime class. Each outbound method uses that class to look up its JNI method ID once
 * and cache it. It then packs its arguments into a stack JValue array and calls through JNIEnv,
 * wrapping any returned object. The static n_ methods and their lazily built delegates go the
 * other way: they turn raw handles into wrappers without taking ownership and forward to the
 * interface method.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Game {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/hms/support/api/game/GalvorioGameApi", DoNotGenerateAcw=true)]
	internal class IGalvorioGameApiInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi {
		/// <summary>
		/// Binds the Java interface name to this managed type; java_class_ref and ThresholdType
		/// both read from it, so the name string must match the Register attribute exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/galvorio/hms/support/api/game/GalvorioGameApi", typeof (IGalvorioGameApiInvoker));

		/// <summary>
		/// Handle of the interface class itself (not the object's class); Validate uses it as the
		/// target of its instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared per-type member table to the base Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads this and ThresholdType to relate the wrapper to a Java
		/// class; here it is the live object's own runtime class captured in the constructor, not
		/// the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, that is IGalvorioGameApiInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. Every
		/// GetMethodID lookup below uses it, and Dispose deletes it and resets it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a raw handle typed as the interface; transfer says whether the
		/// wrapper takes over the reference (for example TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		public static IGalvorioGameApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose Java object does not implement
		/// the interface throws InvalidCastException before any wrapper state exists; the message
		/// names the actual Java class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.support.api.game.GalvorioGameApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only when one is held; zeroing it afterwards
			// means a second Dispose call skips the delete instead of freeing the same reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class handles the object's own
			// reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before base(...), so Handle is set and checked by the time
		/// the body asks for its class.
		/// </summary>
		public IGalvorioGameApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only good for the current native
			// frame; it is promoted to a global reference so class_ref stays usable across later
			// calls, then the local one is deleted so it does not linger.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means not looked up yet. It is an
		/// instance field because the ID comes from class_ref, which is the runtime class of this
		/// particular wrapped object.
		/// </summary>
		IntPtr id_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='getPlayerCertificationInfo' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPlayerCertificationInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			// Resolves the ID on the first call only; the descriptor string must match the Java
			// method's parameter and return types exactly, or the lookup fails.
			if (id_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getPlayerCertificationInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// One JValue slot per Java parameter, allocated on the stack for the duration of this
			// call only.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null;
			// otherwise the wrapper's existing handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a new local reference; TransferLocalRef gives that
			// reference to the returned PendingResult wrapper, so it is released by the wrapper
			// rather than here. A null Java result gives a null wrapper.
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Process-wide cache of the Java-to-managed delegate for getPlayerCertificationInfo,
		/// shared by all instances since the target method is static.
		/// </summary>
		static Delegate cb_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards; the Func type
		/// parameters must mirror the n_ method below: JNIEnv pointer, this handle, one argument
		/// handle, returned handle.
		/// </summary>
		static Delegate GetGetPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Entry point for a call arriving from Java: it wraps the raw handles, calls the managed
		/// implementation and converts the result back to a handle.
		/// </summary>
		static IntPtr n_GetPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the handles belong to the Java caller's frame; the wrappers
			// must not delete them.
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetPlayerCertificationInfo (p0);
			// ToLocalJniHandle produces a local reference for Java to receive, or IntPtr.Zero when
			// __ret is null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy-ID, one-argument pattern as GetPlayerCertificationInfo, for
		/// getPlayerCertificationIntent.
		/// </summary>
		IntPtr id_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='getPlayerCertificationIntent' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPlayerCertificationIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			// Descriptor matches getPlayerCertificationInfo except for the method name, so only
			// the name distinguishes the two lookups.
			if (id_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getPlayerCertificationIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Java-side entry for getPlayerCertificationIntent; handle ownership is the same as in the
		/// certification-info callback.
		/// </summary>
		static IntPtr n_GetPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetPlayerCertificationIntent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getTemperature, which takes the client handle and returns a
		/// PendingResult like the certification methods.
		/// </summary>
		IntPtr id_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='getTemperature' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetTemperature (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			if (id_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getTemperature", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Java-side entry for getTemperature: one client argument in, one PendingResult handle
		/// out.
		/// </summary>
		static IntPtr n_GetTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetTemperature (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for hideFloatWindow, which takes a client and an Activity and, per its
		/// descriptor ending in V, returns nothing.
		/// </summary>
		IntPtr id_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='hideFloatWindow' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='android.app.Activity']]"
		public unsafe void HideFloatWindow (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Android.App.Activity p1)
		{
			if (id_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ == IntPtr.Zero)
				id_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "hideFloatWindow", "(Lcom/galvorio/hms/api/GalvorioApiClient;Landroid/app/Activity;)V");
			// Two slots: slot 0 is the client and slot 1 the Activity, in the descriptor's
			// parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallVoidMethod because the Java method returns void, so there is no reference to
			// wrap and nothing is returned.
			JNIEnv.CallVoidMethod  (Handle, id_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_, __args);
		}

		static Delegate cb_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetHideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_Handler ()
		{
			// Uses Action rather than Func because the callback returns nothing; the four IntPtr
			// parameters are JNIEnv, this, client and Activity.
			if (cb_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ == null)
				cb_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_);
			return cb_hideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-side entry for hideFloatWindow; with no return value there is no handle to convert
		/// back.
		/// </summary>
		static void n_HideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HideFloatWindow (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for login, the only method here with a primitive int parameter.
		/// </summary>
		IntPtr id_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='login' and count(parameter)=4 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='int'] and parameter[4][@type='com.galvorio.hms.support.api.game.GameLoginHandler']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult Login (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Android.App.Activity p1, int p2, global::Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandler p3)
		{
			if (id_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_ == IntPtr.Zero)
				id_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/galvorio/hms/api/GalvorioApiClient;Landroid/app/Activity;ILcom/galvorio/hms/support/api/game/GameLoginHandler;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The int is stored by value in slot 2. For example, Login(client, activity, 5, null)
			// fills slot 0 with the client handle, slot 1 with the activity handle, slot 2 with 5
			// and slot 3 with IntPtr.Zero.
			__args [2] = new JValue (p2);
			// The login handler is passed as a handle like the other objects; null becomes a Java
			// null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_;
#pragma warning disable 0169
		static Delegate GetLogin_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_Handler ()
		{
			// In this Func the int stays a plain int between the handle parameters, in the same
			// position as in the Java signature, and the final IntPtr is the returned
			// PendingResult handle.
			if (cb_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_ == null)
				cb_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_);
			return cb_login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_;
		}

		/// <summary>
		/// Java-side entry for login; p2 arrives as an int and is forwarded unchanged, while the
		/// three object handles are wrapped first.
		/// </summary>
		static IntPtr n_Login_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The handler is wrapped as IGameLoginHandler without taking ownership, so the Java
			// caller keeps its reference.
			global::Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandler p3 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandler> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.Login (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for registerHardwareCapability, another one-argument call returning a
		/// PendingResult.
		/// </summary>
		IntPtr id_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='registerHardwareCapability' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult RegisterHardwareCapability (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			if (id_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "registerHardwareCapability", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetRegisterHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_registerHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Java-side entry for registerHardwareCapability, following the same wrap, call and
		/// convert steps as the other one-argument callbacks.
		/// </summary>
		static IntPtr n_RegisterHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.RegisterHardwareCapability (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for savePlayerInfo, which takes a client and a GamePlayerInfo object.
		/// </summary>
		IntPtr id_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='savePlayerInfo' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.game.GamePlayerInfo']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SavePlayerInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Game.GamePlayerInfo p1)
		{
			if (id_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_ == IntPtr.Zero)
				id_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_ = JNIEnv.GetMethodID (class_ref, "savePlayerInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/game/GamePlayerInfo;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Slot 0 holds the client and slot 1 the player info, matching the descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_;
#pragma warning disable 0169
		static Delegate GetSavePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_Handler ()
		{
			if (cb_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_ == null)
				cb_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SavePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_);
			return cb_savePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_;
		}

		/// <summary>
		/// Java-side entry for savePlayerInfo; both object handles are wrapped without ownership
		/// before the managed call.
		/// </summary>
		static IntPtr n_SavePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.GamePlayerInfo p1 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Entity.Game.GamePlayerInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.SavePlayerInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for showFloatWindow. Unlike hideFloatWindow, its descriptor returns a
		/// PendingResult, so this path wraps a result.
		/// </summary>
		IntPtr id_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='showFloatWindow' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='android.app.Activity']]"
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult ShowFloatWindow (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Android.App.Activity p1)
		{
			if (id_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ == IntPtr.Zero)
				id_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "showFloatWindow", "(Lcom/galvorio/hms/api/GalvorioApiClient;Landroid/app/Activity;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference is handed to the PendingResult wrapper, as in the other
			// object-returning methods.
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetShowFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_Handler ()
		{
			if (cb_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ == null)
				cb_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_);
			return cb_showFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-side entry for showFloatWindow; unlike the hide callback, it returns a handle for
		/// the PendingResult.
		/// </summary>
		static IntPtr n_ShowFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.ShowFloatWindow (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateGameInfo, the only method here whose descriptor returns J, a
		/// Java long.
		/// </summary>
		IntPtr id_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.game']/interface[@name='GalvorioGameApi']/method[@name='updateGameInfo' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.game.GameInfo']]"
		public unsafe long UpdateGameInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Game.GameInfo p1)
		{
			if (id_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_ == IntPtr.Zero)
				id_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_ = JNIEnv.GetMethodID (class_ref, "updateGameInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/game/GameInfo;)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallLongMethod returns the 64-bit value directly, so no reference is created and
			// nothing needs wrapping or releasing.
			return JNIEnv.CallLongMethod  (Handle, id_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_, __args);
		}

		static Delegate cb_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_Handler ()
		{
			// The Func ends in long, so the callback returns the primitive value to Java instead
			// of a handle.
			if (cb_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_ == null)
				cb_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_UpdateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_);
			return cb_updateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_;
		}

		/// <summary>
		/// Java-side entry for updateGameInfo; it wraps the client and GameInfo handles, then
		/// returns the managed long to Java unchanged, with no ToLocalJniHandle step.
		/// </summary>
		static long n_UpdateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo p1 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Game.GameInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.UpdateGameInfo (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

	}
}

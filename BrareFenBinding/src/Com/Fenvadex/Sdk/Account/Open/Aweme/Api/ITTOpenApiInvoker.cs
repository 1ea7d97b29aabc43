/*
 * Wraps a Java object that implements the TTOpenApi interface, so managed code can call it through
 * ITTOpenApi, and lets Java call a managed implementation of that interface. The constructor first
 * checks the handle's Java class. It then keeps a global reference to the object's runtime class,
 * and each outgoing call uses that reference to look up and cache its JNI method ID on first use
 * before invoking through JNIEnv. Each member also has a static n_ callback and a lazily built
 * delegate that go the other way: they turn the Java this pointer and arguments into managed peers
 * and forward to the interface member. Dispose releases the class reference that those lookups
 * depend on.
 */
using System;
using Android.Runtime;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Api {
	/// <summary>
	/// Ties this class to the Java type name. DoNotGenerateAcw stops an Android callable wrapper
	/// from being produced, because this class only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/api/TTOpenApi", DoNotGenerateAcw=true)]
	internal class ITTOpenApiInvoker : global::Java.Lang.Object, global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi {

		/// <summary>
		/// Handle of the Java interface type as resolved through _members, shared by all instances.
		/// Here only Validate reads it, to test a handle before a wrapper is built around it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// implementing class rather than the interface. Every method ID below is resolved against
		/// it. Each instance owns its own reference and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base class the shared member table, so its JNI helpers work against the Java
		/// type named in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The per-instance runtime class, rather than the shared interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one where the runtime has
		/// it. The transfer argument says whether the caller's JNI reference is taken over or left
		/// with the caller. A zero handle yields null.
		/// </summary>
		public static ITTOpenApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITTOpenApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// before any peer state is set up. The exception message names the handle's actual Java
		/// class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenvadex.sdk.account.open.aweme.api.TTOpenApi"));
			// Passed through unchanged, so the base constructor receives exactly the handle that
			// was checked.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose harmless. Clearing the field afterwards marks
			// the reference as already released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class then releases the wrapped object's own handle, according to how
			// ownership was transferred at construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is usable here because the base constructor has already stored the validated
		/// handle.
		/// </summary>
		public ITTOpenApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only inside the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class usable across later calls and threads. It has to
			// be deleted explicitly, which Dispose does.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Drops the local reference at once so it does not hold a slot in the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the isAppInstalled callback, shared across all instances and null until
		/// first requested.
		/// </summary>
		static Delegate? cb_isAppInstalled;
		/// <summary>
		/// Builds the delegate once and then returns the cached one.
		/// JNINativeWrapper.CreateDelegate wraps n_IsAppInstalled so it can be registered as a
		/// native method. The Func shape is the JNIEnv pointer, the Java this handle and a boolean
		/// result.
		/// </summary>
		static Delegate GetIsAppInstalledHandler ()
		{
			if (cb_isAppInstalled == null)
				cb_isAppInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppInstalled);
			return cb_isAppInstalled;
		}

		/// <summary>
		/// Java-to-managed direction. DoNotTransfer leaves the this handle owned by the Java
		/// caller, and the null-forgiving operator assumes a managed peer exists for it.
		/// </summary>
		static bool n_IsAppInstalled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAppInstalled;
		}

		/// <summary>
		/// Method ID cache for this instance. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isAppInstalled;
		public bool IsAppInstalled {
			get {
				// The signature "()Z" means no parameters and a boolean return. The lookup runs
				// only on the first read of the property.
				if (id_isAppInstalled == IntPtr.Zero)
					id_isAppInstalled = JNIEnv.GetMethodID (class_ref, "isAppInstalled", "()Z");
				// Calls through the wrapped object's handle, so the Java implementation decides
				// the result.
				return JNIEnv.CallBooleanMethod  (Handle, id_isAppInstalled);
			}
		}

		/// <summary>
		/// Same lazy, process-wide delegate cache as for isAppInstalled, here for
		/// isAppSupportShare.
		/// </summary>
		static Delegate? cb_isAppSupportShare;
		static Delegate GetIsAppSupportShareHandler ()
		{
			if (cb_isAppSupportShare == null)
				cb_isAppSupportShare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppSupportShare);
			return cb_isAppSupportShare;
		}

		/// <summary>
		/// Resolves the managed peer and reads its IsAppSupportShare property, returning the value
		/// to Java.
		/// </summary>
		static bool n_IsAppSupportShare (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAppSupportShare;
		}

		IntPtr id_isAppSupportShare;
		public bool IsAppSupportShare {
			get {
				// Looked up once per instance against the runtime class and reused on every later
				// read.
				if (id_isAppSupportShare == IntPtr.Zero)
					id_isAppSupportShare = JNIEnv.GetMethodID (class_ref, "isAppSupportShare", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAppSupportShare);
			}
		}

		/// <summary>
		/// Delegate cache for getPlatformSDKVersion. Its Func returns int, matching the Java int
		/// result.
		/// </summary>
		static Delegate? cb_getPlatformSDKVersion;
		static Delegate GetGetPlatformSDKVersionHandler ()
		{
			if (cb_getPlatformSDKVersion == null)
				cb_getPlatformSDKVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlatformSDKVersion);
			return cb_getPlatformSDKVersion;
		}

		/// <summary>
		/// Forwards to the managed PlatformSDKVersion property and returns the int unchanged to
		/// Java.
		/// </summary>
		static int n_GetPlatformSDKVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PlatformSDKVersion;
		}

		IntPtr id_getPlatformSDKVersion;
		public int PlatformSDKVersion {
			get {
				// "()I" means no parameters and an int return, so the call must use CallIntMethod
				// and not CallBooleanMethod.
				if (id_getPlatformSDKVersion == IntPtr.Zero)
					id_getPlatformSDKVersion = JNIEnv.GetMethodID (class_ref, "getPlatformSDKVersion", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getPlatformSDKVersion);
			}
		}

		/// <summary>
		/// The extra IntPtr parameter is the SendAuth.Response handle. The IntPtr result is a Java
		/// string handle handed back to Java.
		/// </summary>
		static Delegate? cb_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_;
		static Delegate GetGetWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_Handler ()
		{
			if (cb_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_ == null)
				cb_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_);
			return cb_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_;
		}

		/// <summary>
		/// Converts the argument handle with DoNotTransfer. A zero handle becomes a null p0, which
		/// is passed on as is.
		/// </summary>
		static IntPtr n_GetWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Response? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Response> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result, so Java receives a string
			// object and not a managed reference.
			return JNIEnv.NewString (__this.GetWapUrlIfAuthByWap (p0));
		}

		IntPtr id_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_;
		public unsafe string? GetWapUrlIfAuthByWap (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Response? p0)
		{
			// "$" in the signature marks Response as a class nested inside SendAuth. The signature
			// must match the Java declaration exactly, or the method lookup fails.
			if (id_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_ == IntPtr.Zero)
				id_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_ = JNIEnv.GetMethodID (class_ref, "getWapUrlIfAuthByWap", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Response;)Ljava/lang/String;");
			// One argument slot on the stack. It lives only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef lets GetString delete
			// it after copying the text, and a null Java result becomes null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The two IntPtr parameters carry the Intent and the event handler handles. The bool is
		/// the Java method's result.
		/// </summary>
		static Delegate? cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		static Delegate GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler ()
		{
			if (cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
				cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
			return cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		}

		/// <summary>
		/// Both arguments are converted without taking ownership, and either one may come through
		/// as null.
		/// </summary>
		static bool n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The handler argument is resolved as a managed IBDApiEventHandler peer. This works
			// whether it is implemented in Java or in managed code.
			global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? p1 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.HandleIntent (p0, p1);
		}

		IntPtr id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		public unsafe bool HandleIntent (global::Android.Content.Intent? p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? p1)
		{
			if (id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == IntPtr.Zero)
				id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNIEnv.GetMethodID (class_ref, "handleIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z");
			// Two argument slots, whose order must follow the signature: the Intent first, then
			// the handler.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The boolean comes straight from the Java implementation of handleIntent.
			return JNIEnv.CallBooleanMethod (Handle, id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_, __args);
		}

		/// <summary>
		/// Delegate cache for handleShareIntent. Its handler and callback are marked obsolete, and
		/// the invoking method HandleShareIntent below is not.
		/// </summary>
		static Delegate? cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		[global::System.Obsolete]
		static Delegate GetHandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler ()
		{
			if (cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
				cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
			return cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		}

		[global::System.Obsolete]
		static bool n_HandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? p1 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.HandleShareIntent (p0, p1);
		}

		IntPtr id_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		public unsafe bool HandleShareIntent (global::Android.Content.Intent? p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? p1)
		{
			if (id_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == IntPtr.Zero)
				id_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNIEnv.GetMethodID (class_ref, "handleShareIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_, __args);
		}

		/// <summary>
		/// The int parameter is passed by value; no handle is involved.
		/// </summary>
		static Delegate? cb_isAppSupportAPI_I;
		static Delegate GetIsAppSupportAPI_IHandler ()
		{
			if (cb_isAppSupportAPI_I == null)
				cb_isAppSupportAPI_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsAppSupportAPI_I);
			return cb_isAppSupportAPI_I;
		}

		/// <summary>
		/// The int argument goes straight to IsAppSupportAPI on the managed peer without any
		/// conversion.
		/// </summary>
		static bool n_IsAppSupportAPI_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAppSupportAPI (p0);
		}

		IntPtr id_isAppSupportAPI_I;
		public unsafe bool IsAppSupportAPI (int p0)
		{
			if (id_isAppSupportAPI_I == IntPtr.Zero)
				id_isAppSupportAPI_I = JNIEnv.GetMethodID (class_ref, "isAppSupportAPI", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			// A primitive JValue carries the number itself. For example, 3 is passed as 3, with no
			// null mapping as for objects.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_isAppSupportAPI_I, __args);
		}

		/// <summary>
		/// Delegate cache for openApp, with the same no-argument boolean shape as isAppInstalled.
		/// </summary>
		static Delegate? cb_openApp;
		static Delegate GetOpenAppHandler ()
		{
			if (cb_openApp == null)
				cb_openApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OpenApp);
			return cb_openApp;
		}

		static bool n_OpenApp (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OpenApp ();
		}

		IntPtr id_openApp;
		/// <summary>
		/// With no arguments, the call overload without an argument array is used.
		/// </summary>
		public bool OpenApp ()
		{
			if (id_openApp == IntPtr.Zero)
				id_openApp = JNIEnv.GetMethodID (class_ref, "openApp", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_openApp);
		}

		/// <summary>
		/// Delegate cache for preloadWebAuth. Its single IntPtr parameter is a SendAuth.Request
		/// handle.
		/// </summary>
		static Delegate? cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		static Delegate GetPreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler ()
		{
			if (cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == null)
				cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_);
			return cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		}

		static bool n_PreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request handle is converted to a SendAuth.Request peer; a zero handle gives
			// null.
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PreloadWebAuth (p0);
		}

		IntPtr id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		public unsafe bool PreloadWebAuth (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0)
		{
			if (id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == IntPtr.Zero)
				id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNIEnv.GetMethodID (class_ref, "preloadWebAuth", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java method's boolean is returned unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_, __args);
		}

		/// <summary>
		/// Delegate cache for sendAuthLogin, which takes the same single request argument as
		/// preloadWebAuth.
		/// </summary>
		static Delegate? cb_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		static Delegate GetSendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler ()
		{
			if (cb_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == null)
				cb_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_);
			return cb_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		}

		static bool n_SendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendAuthLogin (p0);
		}

		IntPtr id_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		/// <summary>
		/// Sends the request object's handle to the Java sendAuthLogin and returns its boolean.
		/// </summary>
		public unsafe bool SendAuthLogin (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0)
		{
			if (id_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == IntPtr.Zero)
				id_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNIEnv.GetMethodID (class_ref, "sendAuthLogin", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_sendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_, __args);
		}

		/// <summary>
		/// Delegate cache for sendInnerResponse, a two-object callback: a SendAuth.Request followed
		/// by a BaseResp.
		/// </summary>
		static Delegate? cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		static Delegate GetSendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler ()
		{
			if (cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
				cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
			return cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		}

		static bool n_SendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second handle is resolved as BaseResp. Its order matches the second slot of the
			// Java signature.
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp? p1 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SendInnerResponse (p0, p1);
		}

		IntPtr id_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		public unsafe bool SendInnerResponse (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp? p1)
		{
			if (id_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == IntPtr.Zero)
				id_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNIEnv.GetMethodID (class_ref, "sendInnerResponse", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)Z");
			// Request first, response second. Swapping the slots would hand Java arguments of the
			// wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_, __args);
		}

		/// <summary>
		/// Delegate cache for sendInnerWebAuthRequest, which has the same single-request shape as
		/// sendAuthLogin.
		/// </summary>
		static Delegate? cb_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		static Delegate GetSendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler ()
		{
			if (cb_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == null)
				cb_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_);
			return cb_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		}

		static bool n_SendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendInnerWebAuthRequest (p0);
		}

		IntPtr id_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		public unsafe bool SendInnerWebAuthRequest (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? p0)
		{
			// Only the method name separates this lookup from the sendAuthLogin one. The parameter
			// and return types are the same.
			if (id_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == IntPtr.Zero)
				id_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNIEnv.GetMethodID (class_ref, "sendInnerWebAuthRequest", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_sendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_, __args);
		}

		/// <summary>
		/// Delegate cache for sendRemoteRequest, whose argument is the BaseReq type rather than a
		/// SendAuth request.
		/// </summary>
		static Delegate? cb_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		static Delegate GetSendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler ()
		{
			if (cb_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == null)
				cb_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_);
			return cb_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		}

		static bool n_SendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved as BaseReq, so any request subtype that reaches here
			// arrives typed as the base class.
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendRemoteRequest (p0);
		}

		IntPtr id_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		public unsafe bool SendRemoteRequest (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq? p0)
		{
			if (id_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == IntPtr.Zero)
				id_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNIEnv.GetMethodID (class_ref, "sendRemoteRequest", "(Lcom/fenvadex/sdk/account/common/model/BaseReq;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_sendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_, __args);
		}

		/// <summary>
		/// Delegate cache for share. Its argument is a Share.Request from the share package.
		/// </summary>
		static Delegate? cb_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_;
		static Delegate GetShare_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_Handler ()
		{
			if (cb_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ == null)
				cb_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_);
			return cb_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_;
		}

		static bool n_Share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Request is the nested type inside Share, which gives the doubled Share.Share path in
			// the managed name.
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Share (p0);
		}

		IntPtr id_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_;
		public unsafe bool Share (global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request? p0)
		{
			if (id_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ == IntPtr.Zero)
				id_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ = JNIEnv.GetMethodID (class_ref, "share", "(Lcom/fenvadex/sdk/account/open/aweme/share/Share$Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_share_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_, __args);
		}

		/// <summary>
		/// Delegate cache for validateSign, a no-argument boolean callback.
		/// </summary>
		static Delegate? cb_validateSign;
		static Delegate GetValidateSignHandler ()
		{
			if (cb_validateSign == null)
				cb_validateSign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ValidateSign);
			return cb_validateSign;
		}

		static bool n_ValidateSign (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ValidateSign ();
		}

		IntPtr id_validateSign;
		/// <summary>
		/// Calls the Java validateSign on the wrapped object and returns its boolean.
		/// </summary>
		public bool ValidateSign ()
		{
			if (id_validateSign == IntPtr.Zero)
				id_validateSign = JNIEnv.GetMethodID (class_ref, "validateSign", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_validateSign);
		}

		/// <summary>
		/// Maps the Java type name to this invoker type. The new modifier hides the base class
		/// member of the same name. As a static initializer it is set before java_class_ref,
		/// JniPeerMembers or ThresholdType can read it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/open/aweme/api/TTOpenApi", typeof (ITTOpenApiInvoker));
	}
}

/*
 * Lets managed code call methods on a Java object of the type named in the Register attribute
 * through IBDOpenApi, and lets Java calls reach a managed IBDOpenApi implementation. Construction
 * first checks that the handle is an instance of that Java type, then keeps a global reference to
 * the object's runtime class in class_ref. Each outgoing method looks up its JNI method ID against
 * class_ref once, turns string arguments into JNI local references, packs all arguments into a
 * stack JValue array, makes the call and frees the string references. For incoming calls, a static
 * getter caches a delegate to an n_ method, which converts raw JNI handles into managed values and
 * forwards to the managed implementation. Dispose releases class_ref, which every method-ID lookup
 * depends on.
 */
using System;
using Android.Runtime;
using Com.Fenvadex.Sdk.Account.Common.Model;
using Java.Interop;
using Java.Lang;

namespace Com.Fenvadex.Sdk.Account.Bdopen.Api {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper class for
	/// this type, because the Java side of BDOpenApi already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/bdopen/api/BDOpenApi", DoNotGenerateAcw=true)]
	internal class IBDOpenApiInvoker : global::Java.Lang.Object, global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi {
		/// <summary>
		/// One peer-member table is shared by all invokers. It is keyed by the Java type name and
		/// this managed type, and java_class_ref, JniPeerMembers and ThresholdType all read from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/bdopen/api/BDOpenApi", typeof (IBDOpenApiInvoker));

		/// <summary>
		/// This is the JNI class of the Java type itself, not of any particular object. Validate
		/// uses it for the instance check, while method IDs are looked up on the per-object
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this to reach the shared member table for this peer type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This reports the concrete runtime class captured in the constructor, not the Java type's
		/// own class, so it always matches the object actually wrapped.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is IBDOpenApiInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a JNI global reference to the wrapped object's runtime class. It is set once in
		/// the constructor, is non-zero until Dispose, and is the class every GetMethodID call
		/// below searches.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This returns the managed peer for a JNI handle. The transfer value decides whether the
		/// caller's reference is taken over or left alone. The new modifier hides the base
		/// GetObject so that callers get the interface type back.
		/// </summary>
		public static new global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected before any peer is created around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check accepts instances of any Java class that implements or extends the type.
			// On a mismatch, the message names the object's real Java class, so a failed cast
			// shows what was actually passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenvadex.sdk.account.bdopen.api.BDOpenApi"));
			return handle;
		}

		/// <summary>
		/// The class reference is released before base.Dispose, which lets go of the object handle
		/// itself. The order does not matter to JNI, but both must happen exactly once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose call harmless, because
			// DeleteGlobalRef is never given the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before the base constructor runs, so Handle is already a
		/// checked instance when the body reads it.
		/// </summary>
		public IBDOpenApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid until the current JNI
			// frame returns. For that reason it is promoted to a global reference before being
			// stored.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is no longer needed, so it is freed
			// here to avoid filling the JNI local-reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// A process-wide cache of the native-callable delegate for getPlatformSDKVersion. It stays
		/// null until the handler getter is first called, and after that the same delegate is
		/// returned each time.
		/// </summary>
		static Delegate cb_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The delegate's Func shape mirrors the JNI callback: the JNIEnv pointer, the Java this,
		/// two string references, and an int result. JNINativeWrapper.CreateDelegate wraps
		/// n_GetPlatformSDKVersion so it can be handed to the Java runtime.
		/// </summary>
		static Delegate GetGetPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_);
			return cb_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls land here. Each raw handle is converted with DoNotTransfer because the
		/// references belong to the calling JNI frame, and the returned int passes straight back to
		/// Java.
		/// </summary>
		static int n_GetPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// This resolves the managed object that implements IBDOpenApi for the Java this, and
			// that object's GetPlatformSDKVersion does the actual work.
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPlatformSDKVersion (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance cache of the JNI method ID. It is zero until the first call, then fixed,
		/// because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls Java getPlatformSDKVersion and returns its int result. The signature string
		/// declares two String parameters and an I (int) return, which must match the Java method
		/// exactly or the lookup fails.
		/// </summary>
		public unsafe int GetPlatformSDKVersion (string p0, string p1)
		{
			if (id_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPlatformSDKVersion", "(Ljava/lang/String;Ljava/lang/String;)I");
			// NewString creates a Java string as a local reference. Both string references must
			// stay alive until CallIntMethod returns, and they are deleted only after that.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The array is sized to the argument count, and its slots follow the parameter order
			// in the JNI signature. For example, slot 0 holds p0 and slot 1 holds p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// CallIntMethod is used because the signature ends in I. Using a different Call
			// variant would read the result as the wrong JNI type.
			var __rm = JNIEnv.CallIntMethod (Handle, id_getPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for handleIntent. Its Func shape has two object references and a
		/// bool result.
		/// </summary>
		static Delegate cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		static Delegate GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler ()
		{
			if (cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
				cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
			return cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		}

		/// <summary>
		/// The Intent and the event-handler interface are looked up as existing managed peers, or
		/// wrapped, without taking ownership of Java's references.
		/// </summary>
		static bool n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HandleIntent (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		/// <summary>
		/// Calls Java handleIntent with an Intent and an event handler. No new JNI references are
		/// created here, so nothing needs deleting after the call.
		/// </summary>
		public unsafe bool HandleIntent (global::Android.Content.Intent p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p1)
		{
			if (id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == IntPtr.Zero)
				id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNIEnv.GetMethodID (class_ref, "handleIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z");
			JValue* __args = stackalloc JValue [2];
			// A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// object's existing handle is passed as it is.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The explicit cast to Java.Lang.Object reaches Handle on an interface-typed argument.
			// An implementation that is not a Java.Lang.Object would throw InvalidCastException
			// here.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isAppInstalled. It takes one string reference and returns a
		/// bool.
		/// </summary>
		static Delegate cb_isAppInstalled_Ljava_lang_String_;
		static Delegate GetIsAppInstalled_Ljava_lang_String_Handler ()
		{
			if (cb_isAppInstalled_Ljava_lang_String_ == null)
				cb_isAppInstalled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsAppInstalled_Ljava_lang_String_);
			return cb_isAppInstalled_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string before the managed IsAppInstalled is
		/// called, and Java keeps ownership of the original reference.
		/// </summary>
		static bool n_IsAppInstalled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppInstalled (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isAppInstalled_Ljava_lang_String_;
		/// <summary>
		/// Calls Java isAppInstalled with one string and returns the boolean result. The signature
		/// "(Ljava/lang/String;)Z" maps Z to bool, so CallBooleanMethod is used.
		/// </summary>
		public unsafe bool IsAppInstalled (string p0)
		{
			if (id_isAppInstalled_Ljava_lang_String_ == IntPtr.Zero)
				id_isAppInstalled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isAppInstalled", "(Ljava/lang/String;)Z");
			// This creates the only local reference in this method, and it is freed right after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_isAppInstalled_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isAppSupportAPI. The trailing int in its Func shape is a plain
		/// JNI int, passed by value rather than as a reference.
		/// </summary>
		static Delegate cb_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetIsAppSupportAPI_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_IsAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I);
			return cb_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// p2 arrives as a raw int and needs no conversion, unlike the two string handles.
		/// </summary>
		static bool n_IsAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppSupportAPI (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I;
		public unsafe bool IsAppSupportAPI (string p0, string p1, int p2)
		{
			if (id_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "isAppSupportAPI", "(Ljava/lang/String;Ljava/lang/String;I)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The int goes into the JValue directly, so only the two string references need
			// cleanup afterwards.
			__args [2] = new JValue (p2);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_isAppSupportAPI_Ljava_lang_String_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for openApp, which takes one string and returns a bool.
		/// </summary>
		static Delegate cb_openApp_Ljava_lang_String_;
		static Delegate GetOpenApp_Ljava_lang_String_Handler ()
		{
			if (cb_openApp_Ljava_lang_String_ == null)
				cb_openApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OpenApp_Ljava_lang_String_);
			return cb_openApp_Ljava_lang_String_;
		}

		/// <summary>
		/// This forwards a Java openApp call to the managed implementation, copying the string
		/// argument without taking its reference.
		/// </summary>
		static bool n_OpenApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OpenApp (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_openApp_Ljava_lang_String_;
		/// <summary>
		/// Calls Java openApp with one string and returns its boolean result. It follows the same
		/// create, call and delete pattern as IsAppInstalled.
		/// </summary>
		public unsafe bool OpenApp (string p0)
		{
			if (id_openApp_Ljava_lang_String_ == IntPtr.Zero)
				id_openApp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openApp", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_openApp_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for preloadWebAuth. Its Func has one object reference, three string
		/// references and a bool result.
		/// </summary>
		static Delegate cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p0 is resolved as the managed peer of the nested Java class SendAuth$Request, and the
		/// other three handles are copied into managed strings.
		/// </summary>
		static bool n_PreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PreloadWebAuth (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls Java preloadWebAuth. In the JNI signature, the $ in SendAuth$Request names the
		/// nested Request class, which is how JNI spells an inner class.
		/// </summary>
		public unsafe bool PreloadWebAuth (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0, string p1, string p2, string p3)
		{
			if (id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "preloadWebAuth", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Only the three strings get new local references. p0 reuses its existing handle, so
			// only these three are deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_preloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for sendInnerResponse. It takes a string, a request object and a
		/// response object.
		/// </summary>
		static Delegate cb_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		static Delegate GetSendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler ()
		{
			if (cb_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
				cb_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
			return cb_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		}

		/// <summary>
		/// This converts the string and the two model objects and forwards them to the managed
		/// SendInnerResponse in the same order Java supplied them.
		/// </summary>
		static bool n_SendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p1 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p2 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendInnerResponse (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		/// <summary>
		/// Calls Java sendInnerResponse. The string is the only argument that creates a JNI
		/// reference, so one DeleteLocalRef follows the call.
		/// </summary>
		public unsafe bool SendInnerResponse (string p0, global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p1, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p2)
		{
			if (id_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == IntPtr.Zero)
				id_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNIEnv.GetMethodID (class_ref, "sendInnerResponse", "(Ljava/lang/String;Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The request and response are passed by their existing handles, and a null managed
			// argument becomes a Java null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_sendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for sendInnerWebAuthRequest. It takes a java.lang.Class object and a
		/// request object.
		/// </summary>
		static Delegate cb_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		static Delegate GetSendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler ()
		{
			if (cb_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == null)
				cb_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_);
			return cb_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		}

		/// <summary>
		/// The first argument is wrapped as a Java.Lang.Class, so the managed implementation
		/// receives the Java class object itself, not a managed Type.
		/// </summary>
		static bool n_SendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p1 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendInnerWebAuthRequest (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_;
		/// <summary>
		/// Calls Java sendInnerWebAuthRequest with a Class object and a request. Both are object
		/// handles, so this method creates and deletes no references.
		/// </summary>
		public unsafe bool SendInnerWebAuthRequest (global::Java.Lang.Class p0, global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p1)
		{
			if (id_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ == IntPtr.Zero)
				id_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_ = JNIEnv.GetMethodID (class_ref, "sendInnerWebAuthRequest", "(Ljava/lang/Class;Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z");
			JValue* __args = stackalloc JValue [2];
			// Java.Lang.Class is cast to Java.Lang.Object only to read Handle. A null Class
			// becomes Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_sendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for sendRemoteRequest. It takes three string references, a request
		/// object and returns a bool.
		/// </summary>
		static Delegate cb_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		static Delegate GetSendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler ()
		{
			if (cb_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == null)
				cb_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_);
			return cb_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		}

		/// <summary>
		/// This copies the three Java strings and wraps the BaseReq handle without ownership before
		/// forwarding the call to the managed implementation.
		/// </summary>
		static bool n_SendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p3 = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq> (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendRemoteRequest (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		/// <summary>
		/// Calls Java sendRemoteRequest. Three local string references are created, and all three
		/// are deleted once CallBooleanMethod returns.
		/// </summary>
		public unsafe bool SendRemoteRequest (string p0, string p1, string p2, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p3)
		{
			if (id_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == IntPtr.Zero)
				id_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNIEnv.GetMethodID (class_ref, "sendRemoteRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenvadex/sdk/account/common/model/BaseReq;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The BaseReq argument is placed last to match the final parameter in the signature,
			// and a null becomes Java null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : p3.Handle);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_sendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for validateSign, which takes two string references and returns a
		/// bool.
		/// </summary>
		static Delegate cb_validateSign_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetValidateSign_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_validateSign_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_validateSign_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ValidateSign_Ljava_lang_String_Ljava_lang_String_);
			return cb_validateSign_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// This copies both Java strings into managed strings and returns the managed ValidateSign
		/// result to Java unchanged.
		/// </summary>
		static bool n_ValidateSign_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IBDOpenApi __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ValidateSign (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_validateSign_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls Java validateSign with two strings and returns its boolean result. The method ID
		/// is resolved once per instance against class_ref.
		/// </summary>
		public unsafe bool ValidateSign (string p0, string p1)
		{
			if (id_validateSign_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_validateSign_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validateSign", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two local references are created here, and both are deleted after the call so
			// repeated calls do not build up JNI references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_validateSign_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

	}
}

/*
 * Wraps a Java object that implements the com.galvorio.hms.support.api.push.GalvorioPushApi
 * interface so managed code can call it through IGalvorioPushApi. The constructor checks the
 * handle against the interface class and pins the object's runtime class as a global reference.
 * The outgoing methods use that class to look up each Java method ID on first use and then reuse
 * it. Each outgoing method then converts its arguments to JNI values, calls Java, and frees any
 * local references it made. The static n_ callbacks run the other way: Java calls them through
 * delegates from the matching Get…Handler methods, and they forward to the managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Push {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/GalvorioPushApi", DoNotGenerateAcw=true)]
	internal class IGalvorioPushApiInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi {
		
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a concrete
		/// subclass rather than the interface. The constructor sets it, Dispose releases it, and
		/// every GetMethodID call resolves against it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Returns the managed peer for a raw handle. Transfer says whether the wrapper takes over
		/// the caller's JNI reference or leaves it alone.
		/// </summary>
		public static IGalvorioPushApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvorioPushApi> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type is rejected
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class held in _members, not against class_ref, which is
			// not set yet at this point.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.support.api.push.GalvorioPushApi"));
			return handle;
		}
		
		/// <summary>
		/// The global class reference is freed before the base object releases its own handle.
		/// Zeroing it means a second Dispose call will not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached method ID for deleteTags. Zero means it has not been looked up yet. The field is
		/// per instance because it is resolved against this object's class_ref.
		/// </summary>
		IntPtr id_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult DeleteTags (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, global::System.Collections.Generic.IList<string>? p1)
		{
			// The JNI signature string must match the Java method exactly, or GetMethodID fails.
			// The lookup runs only on the first call.
			if (id_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ == IntPtr.Zero)
				id_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/List;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Copies the managed list into a new Java list and returns a local reference that this
			// method owns and must delete.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			// A null client is passed as a Java null. A non-null client must be a
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef hands the returned local reference to the new wrapper, so it is not
			// deleted separately here.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(JNIEnv.CallObjectMethod  (Handle, id_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Runs after the result has been wrapped, so the temporary list survives for the whole
			// Java call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		/// <summary>
		/// Cached method ID for deleteToken, looked up lazily the same way as the others.
		/// </summary>
		IntPtr id_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_;
		public unsafe void DeleteToken (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, string? p1)
		{
			if (id_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteToken", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/lang/String;)V");
			// Creates a Java string as a local reference. The reference is deleted once the void
			// call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_, __args);
			// Frees the temporary string. Without this, repeated calls from a long-lived native
			// thread would pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached method ID for enableReceiveNormalMsg, whose Java signature takes the client and a
		/// boolean and returns nothing.
		/// </summary>
		IntPtr id_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
		public unsafe void EnableReceiveNormalMsg (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, bool p1)
		{
			if (id_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z == IntPtr.Zero)
				id_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z = JNIEnv.GetMethodID (class_ref, "enableReceiveNormalMsg", "(Lcom/galvorio/hms/support/api/client/ApiClient;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The bool goes straight into a JValue as a JNI boolean, so there is no local
			// reference to clean up.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z, __args);
		}

		/// <summary>
		/// Cached method ID for enableReceiveNotifyMsg, which, unlike the normal-message variant,
		/// returns a Status object.
		/// </summary>
		IntPtr id_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.Status EnableReceiveNotifyMsg (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, bool p1)
		{
			if (id_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z == IntPtr.Zero)
				id_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z = JNIEnv.GetMethodID (class_ref, "enableReceiveNotifyMsg", "(Lcom/galvorio/hms/support/api/client/ApiClient;Z)Lcom/galvorio/hms/support/api/client/Status;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The returned Status local reference becomes owned by its managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.Status>(JNIEnv.CallObjectMethod  (Handle, id_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached method ID for getPushState. Its signature ends in Z, so the call returns a
		/// primitive boolean.
		/// </summary>
		IntPtr id_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_;
		public unsafe bool GetPushState (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0)
		{
			if (id_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ == IntPtr.Zero)
				id_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNIEnv.GetMethodID (class_ref, "getPushState", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallBooleanMethod returns the value directly, with no object wrapping or reference
			// ownership involved.
			return JNIEnv.CallBooleanMethod (Handle, id_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_, __args);
		}

		/// <summary>
		/// Cached method ID for getTags, which takes only the client and returns a PendingResult.
		/// </summary>
		IntPtr id_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetTags (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0)
		{
			if (id_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_ == IntPtr.Zero)
				id_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNIEnv.GetMethodID (class_ref, "getTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The client handle is borrowed, not created here, so only the returned reference
			// needs handing off.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(JNIEnv.CallObjectMethod  (Handle, id_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached method ID for getToken. Its shape is the same as getTags: one client argument and
		/// a PendingResult return.
		/// </summary>
		IntPtr id_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetToken (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0)
		{
			if (id_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_ == IntPtr.Zero)
				id_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNIEnv.GetMethodID (class_ref, "getToken", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(JNIEnv.CallObjectMethod  (Handle, id_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached method ID for queryAgreement, a void call that takes only the client.
		/// </summary>
		IntPtr id_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_;
		public unsafe void QueryAgreement (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0)
		{
			if (id_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ == IntPtr.Zero)
				id_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNIEnv.GetMethodID (class_ref, "queryAgreement", "(Lcom/galvorio/hms/support/api/client/ApiClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_, __args);
		}

		/// <summary>
		/// Cached method ID for setTags. Its second argument is a java.util.Map.
		/// </summary>
		IntPtr id_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SetTags (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, global::System.Collections.Generic.IDictionary<string, string>? p1)
		{
			if (id_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ == IntPtr.Zero)
				id_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/Map;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Copies the managed dictionary into a new Java map held by a local reference. For
			// example, a dictionary with two entries becomes a Java map with the same two string
			// pairs.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(JNIEnv.CallObjectMethod  (Handle, id_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The temporary map is deleted only after the PendingResult has been wrapped, which
			// matches the order used in DeleteTags.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}
		/// <summary>
		/// Class of the Java interface itself, shared by all instances. Validate uses it for type
		/// checks.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the peer-member table that ties this wrapper to the Java interface name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the instance's own class_ref rather than the interface class, so member lookups
		/// made through the base class use the concrete Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, taken from _members, so it is this invoker
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the Java interface name with this invoker type. java_class_ref and ThresholdType
		/// both read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/hms/support/api/push/GalvorioPushApi", typeof (IGalvorioPushApiInvoker));
		
		/// <summary>
		/// The handle has already passed Validate by the time the body runs, so Handle refers to a
		/// GalvorioPushApi instance.
		/// </summary>
		public IGalvorioPushApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame. It is promoted to a global reference so the method lookups in later calls can
			// use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is no longer needed once the global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate Java uses to call DeleteTags. Keeping it in a static field keeps it
		/// reachable, so the same delegate is reused and not collected.
		/// </summary>
		static Delegate? cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first request. JNINativeWrapper.CreateDelegate wraps
		/// n_DeleteTags, and the Func shape lists the JNI environment, the Java this, the two
		/// arguments, and the returned handle.
		/// </summary>
		static Delegate GetDeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_Handler ()
		{
			if (cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ == null)
				cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_);
			return cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java. It turns raw handles into managed objects, runs the managed
		/// DeleteTags, and hands back a JNI handle.
		/// </summary>
		static IntPtr n_DeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the caller's references belong to the Java frame and
			// must not be deleted by the wrappers.
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as an IList<string> without taking ownership of its
			// reference.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.DeleteTags (p0, p1);
			// Returns a new local reference to the result's Java object, which Java takes as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the Java-to-managed delegate for DeleteToken. The Action shape reflects the void
		/// return.
		/// </summary>
		static Delegate? cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ == null)
				cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_);
			return cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java deleteToken call to the managed implementation.
		/// </summary>
		static void n_DeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string and leaves the Java reference with its
			// owner.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteToken (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for EnableReceiveNormalMsg. The boolean argument arrives as a bool
		/// parameter, not a handle.
		/// </summary>
		static Delegate? cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
#pragma warning disable 0169
		static Delegate GetEnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler ()
		{
			if (cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z == null)
				cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_EnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z);
			return cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
		}

		/// <summary>
		/// Forwards enableReceiveNormalMsg. The flag needs no conversion and is passed through
		/// unchanged.
		/// </summary>
		static void n_EnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableReceiveNormalMsg (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for EnableReceiveNotifyMsg. Its Func ends in IntPtr because a Status
		/// object is returned.
		/// </summary>
		static Delegate? cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
#pragma warning disable 0169
		static Delegate GetEnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler ()
		{
			if (cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z == null)
				cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_EnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z);
			return cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
		}

		/// <summary>
		/// Forwards enableReceiveNotifyMsg and returns the resulting Status to Java.
		/// </summary>
		static IntPtr n_EnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.Status __ret = __this.EnableReceiveNotifyMsg (p0, p1);
			// Converts the managed Status back into a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for GetPushState. Its Func ends in bool, matching the primitive Java
		/// return.
		/// </summary>
		static Delegate? cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_;
#pragma warning disable 0169
		static Delegate GetGetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Forwards getPushState and returns the boolean as is, with no reference conversion.
		/// </summary>
		static bool n_GetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.GetPushState (p0);
			// A bool result needs no JNI handle, unlike the object-returning callbacks.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for GetTags, built the same way as the other handlers.
		/// </summary>
		static Delegate? cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_;
#pragma warning disable 0169
		static Delegate GetGetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTags_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Forwards getTags with only the client converted and returns the PendingResult as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetTags_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetTags (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for GetToken, whose shape matches GetTags.
		/// </summary>
		static Delegate? cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_;
#pragma warning disable 0169
		static Delegate GetGetToken_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetToken_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Forwards getToken to the managed implementation and converts its PendingResult back to a
		/// JNI handle.
		/// </summary>
		static IntPtr n_GetToken_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetToken (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for QueryAgreement. The Action takes just the environment, this, and
		/// the client.
		/// </summary>
		static Delegate? cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_;
#pragma warning disable 0169
		static Delegate GetQueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Forwards queryAgreement. Nothing is returned, so no reference goes back to Java.
		/// </summary>
		static void n_QueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.QueryAgreement (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for SetTags, which takes two object handles and returns one.
		/// </summary>
		static Delegate? cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_Handler ()
		{
			if (cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ == null)
				cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_);
			return cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_;
		}

		/// <summary>
		/// Forwards setTags, converting both the client and the Java map before the managed call.
		/// </summary>
		static IntPtr n_SetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi? __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a string dictionary without taking ownership of the
			// caller's reference.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.SetTags (p0, p1);
			// The returned local reference passes to the Java caller as setTags's result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
	}
}

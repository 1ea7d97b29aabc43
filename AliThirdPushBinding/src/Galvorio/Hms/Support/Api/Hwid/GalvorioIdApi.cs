/*
 * Exposes the Java GalvorioIdApi interface to C# through Xamarin.Android's JNI interop. The
 * interface declares five operations, and each is registered with its Java name and JNI signature.
 * IGalvorioIdApiInvoker implements the interface by forwarding to a Java object. Its constructor
 * checks that the object implements the interface and keeps a global reference to the object's
 * concrete class. Each managed call then looks up and caches a method ID against that class, packs
 * argument handles into JValues, calls Java and wraps the returned reference. The static n_
 * methods handle the opposite direction, turning JNI handles into managed objects before calling
 * the interface method.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Hwid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']"
	[Register ("com/galvorio/hms/support/api/hwid/GalvorioIdApi", DoNotGenerateAcw=true)]
	public interface IGalvorioIdApi : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='getSignInResultFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getSignInResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/hwid/SignInResult;", "")]
		SignInResult? GetSignInResultFromIntent (global::Android.Content.Intent? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='queryShippingAddress' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.hwid.SignInGalvorioId']]"
		[Register ("queryShippingAddress", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)Lcom/galvorio/hms/support/api/client/PendingResult;", "")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? QueryShippingAddress (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0, SignInGalvorioId? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='signIn' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signIn", "(Landroid/app/Activity;Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? SignIn (global::Android.App.Activity? p0, global::Com.Galvorio.Hms.Api.GalvorioApiClient? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='signInBackend' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signInBackend", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? SignInBackend (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='signOut' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signOut", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? SignOut (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0);
	}

	/// <summary>
	/// Managed proxy for a Java object that implements GalvorioIdApi but has no managed peer of its
	/// own. Each call is forwarded over JNI to the Java method with the same name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/GalvorioIdApi", DoNotGenerateAcw=true)]
	internal class IGalvorioIdApiInvoker : global::Java.Lang.Object, IGalvorioIdApi {

		/// <summary>
		/// Binds the Java interface name to this invoker type. It supplies JniPeerMembers and
		/// ThresholdType, and through JniPeerType it provides the interface class handle that
		/// Validate uses.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/galvorio/hms/support/api/hwid/GalvorioIdApi", typeof (IGalvorioIdApiInvoker));

		/// <summary>
		/// Handle of the GalvorioIdApi interface class, not of the wrapped object's class. Only
		/// Validate reads it, for the instance-of check, so every invoker shares the same value.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class receives the concrete class held in class_ref rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Yields the managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class. The constructor sets it and
		/// Dispose releases it. Every method ID below is looked up against this class, so it must
		/// stay valid while any call can still run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Defers to Java.Lang.Object.GetObject. The transfer value tells that call whether it
		/// takes over the caller's reference to the handle.
		/// </summary>
		public static IGalvorioIdApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvorioIdApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object doesn't implement GalvorioIdApi. This runs as the
			// base-constructor argument, so the exception is raised before the base class takes
			// the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.support.api.hwid.GalvorioIdApi"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first; the base dispose then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete lets a second Dispose skip the delete, so the
			// same global reference is never freed twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so by the time this body runs, Handle is
		/// known to implement GalvorioIdApi.
		/// </summary>
		public IGalvorioIdApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it usable in later calls and on other
			// threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The global reference is now the owner, so the local one is deleted to free its slot
			// in the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for getSignInResultFromIntent calls coming from Java. The handler getter below
		/// builds it on first request and reuses it after that.
		/// </summary>
		static Delegate cb_getSignInResultFromIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetSignInResultFromIntent for native callers.
		/// The Func shape is the JNIEnv pointer, the this handle and the Intent handle, and it
		/// returns a handle.
		/// </summary>
		static Delegate GetGetSignInResultFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getSignInResultFromIntent_Landroid_content_Intent_ == null)
				cb_getSignInResultFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSignInResultFromIntent_Landroid_content_Intent_);
			return cb_getSignInResultFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Translates a call coming from Java. Both incoming handles belong to the Java caller, so
		/// they are wrapped with DoNotTransfer and not freed here.
		/// </summary>
		static IntPtr n_GetSignInResultFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdApi __this = global::Java.Lang.Object.GetObject<IGalvorioIdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a new local reference, which the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.GetSignInResultFromIntent (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance, where zero means not yet looked up. It is per
		/// instance rather than static because it is resolved against class_ref, and class_ref can
		/// differ between wrapped objects.
		/// </summary>
		IntPtr id_getSignInResultFromIntent_Landroid_content_Intent_;
		/// <summary>
		/// Looks up the method ID once, passes the Intent as a single JValue, calls the Java method
		/// on Handle and wraps the object it returns.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.SignInResult GetSignInResultFromIntent (global::Android.Content.Intent? p0)
		{
			if (id_getSignInResultFromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_getSignInResultFromIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "getSignInResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/hwid/SignInResult;");
			JValue* __args = stackalloc JValue [1];
			// A null Intent goes to Java as a zero handle, which JNI reads as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the local reference from CallObjectMethod to GetObject, so it
			// is released once wrapped. If Java returns null, the result is null.
			global::Com.Galvorio.Hms.Support.Api.Hwid.SignInResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (JNIEnv.CallObjectMethod  (Handle, id_getSignInResultFromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for queryShippingAddress calls coming from Java. Its Func carries two
		/// argument handles instead of one.
		/// </summary>
		static Delegate cb_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_;
#pragma warning disable 0169
		static Delegate GetQueryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_Handler ()
		{
			if (cb_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ == null)
				cb_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_);
			return cb_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_;
		}

		/// <summary>
		/// Same pattern as the Intent handler. The client and the sign-in ID are wrapped without
		/// taking ownership, in signature order, and then the managed QueryShippingAddress is
		/// called.
		/// </summary>
		static IntPtr n_QueryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGalvorioIdApi __this = global::Java.Lang.Object.GetObject<IGalvorioIdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QueryShippingAddress (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for queryShippingAddress, resolved against class_ref on first use and cached
		/// per instance.
		/// </summary>
		IntPtr id_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult QueryShippingAddress (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0, global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId? p1)
		{
			if (id_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ == IntPtr.Zero)
				id_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ = JNIEnv.GetMethodID (class_ref, "queryShippingAddress", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// The two slots follow the JNI signature: client first, sign-in ID second. Swapping
			// them would hand Java objects of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The PendingResult's local reference is taken over by the wrapper; a Java null yields
			// null.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_queryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for signIn calls coming from Java, with an Activity handle and a client
		/// handle.
		/// </summary>
		static Delegate cb_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetSignIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SignIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Wraps the Activity and client handles without owning them, calls the managed SignIn and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_SignIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGalvorioIdApi __this = global::Java.Lang.Object.GetObject<IGalvorioIdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignIn (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for signIn, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SignIn (global::Android.App.Activity? p0, global::Com.Galvorio.Hms.Api.GalvorioApiClient? p1)
		{
			if (id_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "signIn", "(Landroid/app/Activity;Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// The Activity takes slot 0 and the client slot 1, matching the signIn signature. A
			// null for either becomes Java null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference passes to the wrapper through TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_signIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for signInBackend calls coming from Java, which take only the client
		/// handle.
		/// </summary>
		static Delegate cb_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetSignInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SignInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Wraps the single client handle with DoNotTransfer and returns the managed SignInBackend
		/// result as a local reference.
		/// </summary>
		static IntPtr n_SignInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdApi __this = global::Java.Lang.Object.GetObject<IGalvorioIdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignInBackend (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for signInBackend, cached on first use per instance.
		/// </summary>
		IntPtr id_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SignInBackend (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0)
		{
			if (id_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "signInBackend", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// One slot for the client; a null client is sent as a zero handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The wrapper owns the returned reference and frees the local slot after wrapping it.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_signInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for signOut calls coming from Java, built by the getter below on first
		/// request.
		/// </summary>
		static Delegate cb_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetSignOut_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SignOut_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Wraps the client handle without taking ownership, calls the managed SignOut and hands
		/// its PendingResult back as a new local reference.
		/// </summary>
		static IntPtr n_SignOut_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdApi __this = global::Java.Lang.Object.GetObject<IGalvorioIdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignOut (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for signOut. It starts at zero and is looked up against class_ref on the first
		/// call.
		/// </summary>
		IntPtr id_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SignOut (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0)
		{
			if (id_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "signOut", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			// A single argument slot holds the client, or a zero handle when the client is null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef lets the wrapper take over the returned reference; a Java null
			// gives a null PendingResult.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_signOut_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}

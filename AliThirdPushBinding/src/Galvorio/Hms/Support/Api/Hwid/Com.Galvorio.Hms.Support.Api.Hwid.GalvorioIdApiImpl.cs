/*
 * Wraps a Java class through JNI so managed code can call its intent-result, shipping-address,
 * sign-in, backend sign-in and sign-out methods, and so Java can call managed overrides of them.
 * Each public method puts its argument handles into a stack array and calls the Java virtual
 * method by its name-and-signature string through the shared _members table. It then wraps the
 * returned local reference as a managed object. For each method, a static delegate field, a lazy
 * getter named in the Register attribute and a static n_ callback form the path back from Java
 * into the managed virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Hwid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/GalvorioIdApiImpl", DoNotGenerateAcw=true)]
	public class GalvorioIdApiImpl : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApi {
		/// <summary>
		/// Single lookup table for the whole class, keyed on the JNI class name; every constructor,
		/// method call and handle property below goes through it, so the name must match the Java
		/// class exactly or method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/hwid/GalvorioIdApiImpl", typeof (GalvorioIdApiImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table instead of the base one makes inherited lookups and
		/// invocations resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected GalvorioIdApiImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']/constructor[@name='GalvorioIdApiImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GalvorioIdApiImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";

			// A non-zero handle means a Java instance is already attached to this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a managed subclass is created as its own type. The
				// returned local reference goes to SetHandle with TransferLocalRef, so this
				// wrapper owns it before FinishCreateInstance completes construction on that
				// handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the getter below first builds it; later calls reuse
		/// the same instance.
		/// </summary>
		static Delegate cb_getSignInResultFromIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in GetSignInResultFromIntent's Register attribute; builds the
		/// delegate once, wrapping n_GetSignInResultFromIntent so a managed exception is passed to
		/// the Java side rather than escaping the JNI call.
		/// </summary>
		static Delegate GetGetSignInResultFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getSignInResultFromIntent_Landroid_content_Intent_ == null)
				cb_getSignInResultFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSignInResultFromIntent_Landroid_content_Intent_);
			return cb_getSignInResultFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry from Java: both references are wrapped with DoNotTransfer because Java still owns
		/// them. The call goes through the virtual method, so a managed override runs.
		/// </summary>
		static IntPtr n_GetSignInResultFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, the intent is not asserted non-null, matching the
			// nullable parameter.
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a new local reference; a null result becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.GetSignInResultFromIntent (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']/method[@name='getSignInResultFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getSignInResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/hwid/SignInResult;", "GetGetSignInResultFromIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.SignInResult? GetSignInResultFromIntent (global::Android.Content.Intent? p0)
		{
			// Method name plus JNI signature; it is the key used to find the Java method, so it
			// must match the Java declaration exactly.
			const string __id = "getSignInResultFromIntent.(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/hwid/SignInResult;";
			try {
				// One stack slot per Java parameter; no heap allocation is needed for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The runtime type of this object is checked against the peer type to pick virtual
				// or non-virtual Java dispatch, so a managed subclass calling base reaches the
				// Java implementation instead of looping into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference; a null Java result gives a
				// null managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the intent's wrapper reachable until the Java call has returned, so its
				// handle is not released by collection while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the queryShippingAddress callback delegate, filled on first request.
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
		/// Java passes the client and the sign-in identity; both are asserted non-null, while the
		/// managed method below still sends a null argument as a zero handle.
		/// </summary>
		static IntPtr n_QueryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the virtual method so a managed override is used, then returns its
			// result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.QueryShippingAddress (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']/method[@name='queryShippingAddress' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.hwid.SignInGalvorioId']]"
		[Register ("queryShippingAddress", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetQueryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? QueryShippingAddress (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId p1)
		{
			// The signature declares a PendingResult return, which is how the result is wrapped
			// below.
			const string __id = "queryShippingAddress.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the signature: client first, then sign-in identity.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the Java call finishes.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the signIn callback delegate.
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
		/// The activity and client come from Java as borrowed references and are wrapped without
		/// taking ownership.
		/// </summary>
		static IntPtr n_SignIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// A managed SignIn override produces the PendingResult handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SignIn (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']/method[@name='signIn' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signIn", "(Landroid/app/Activity;Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSignIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? SignIn (global::Android.App.Activity p0, global::Com.Galvorio.Hms.Api.GalvorioApiClient p1)
		{
			// Activity first, client second, as in the JNI signature.
			const string __id = "signIn.(Landroid/app/Activity;Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The activity is cast to Java.Lang.Object to read its handle; null becomes a Java
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both the activity and the client wrappers are kept alive across the Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the signInBackend callback delegate.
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
		/// Same shape as the sign-out callback: one client argument and a PendingResult handle
		/// returned.
		/// </summary>
		static IntPtr n_SignInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SignInBackend (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']/method[@name='signInBackend' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signInBackend", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSignInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? SignInBackend (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			// The one-argument signature also selects the Java overload, so it must list the
			// client type exactly.
			const string __id = "signInBackend.(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the client wrapper alive until the Java method has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the signOut callback delegate.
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
		/// Java hands in the client without transferring ownership; the managed SignOut result goes
		/// back as a local reference.
		/// </summary>
		static IntPtr n_SignOut_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.GalvorioIdApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SignOut (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdApiImpl']/method[@name='signOut' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signOut", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSignOut_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult? SignOut (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			// Key for the Java signOut method taking a client and returning PendingResult.
			const string __id = "signOut.(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the client reachable so its handle stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}
	}
}

/*
 * Lets managed code use a Java activity class that extends the base web-authorize activity, and
 * lets a managed subclass override its members. Calls go both ways through the static _members
 * table. Managed calls to the overridden members reach the Java methods through JNI. When Java
 * calls one of these methods, a registered n_ callback finds the managed object and runs its
 * override. Each callback delegate is built once on first request and kept in a static field for
 * later registrations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Impl {
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class already exists, so no callable wrapper is emitted
	/// for it. The string is the JNI class name used to locate it.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/impl/TTWebAuthorizeActivity", DoNotGenerateAcw=true)]
	public class TTWebAuthorizeActivity : global::Com.Fenvadex.Sdk.Account.Bdopen.Impl.BaseBDWebAuthorizeActivity {
		/// <java-name>
		/// AUTH_HOST
		/// </java-name>
		[global::Android.Runtime.Register ("AUTH_HOST")]
		public const string AuthHost = (string) "open.douyin.com";

		/// <summary>
		/// Hides the base class_ref so this type's own Java class handle, taken from _members, is
		/// used when code refers to this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base plumbing this type's member table, so method IDs are looked up on this
		/// Java class rather than on the parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used to decide whether a call comes from this exact type or from a managed
		/// subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; a subclass instance has a different runtime type
		/// from this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected TTWebAuthorizeActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TTWebAuthorizeActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A handle is already set when a more derived constructor or the runtime has bound a
			// Java object, so creating a second one here is skipped.
			if (base.Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// type instead of this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), null);
			// The handle must be set before the constructor finishes, so Java code running during
			// construction can find this managed peer.
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction started above; for a subclass type this is where the Java
			// constructor runs on the allocated object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for getAuthPath; stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_getAuthPath;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of Register on the
		/// AuthPath getter.
		/// </summary>
		static Delegate GetGetAuthPathHandler ()
		{
			if (cb_getAuthPath == null)
				cb_getAuthPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthPath);
			return cb_getAuthPath;
		}

		/// <summary>
		/// Runs when Java calls getAuthPath. It wraps native__this without taking its reference,
		/// reads AuthPath (a subclass override if present) and returns a new Java string as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetAuthPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AuthPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getDomain, built on first request.
		/// </summary>
		static Delegate? cb_getDomain;
#pragma warning disable 0169
		static Delegate GetGetDomainHandler ()
		{
			if (cb_getDomain == null)
				cb_getDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomain);
			return cb_getDomain;
		}

		/// <summary>
		/// Java-to-managed path for getDomain; converts the managed string to a new Java string.
		/// </summary>
		static IntPtr n_GetDomain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Domain);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getHost, built on first request.
		/// </summary>
		static Delegate? cb_getHost;
#pragma warning disable 0169
		static Delegate GetGetHostHandler ()
		{
			if (cb_getHost == null)
				cb_getHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHost);
			return cb_getHost;
		}

		/// <summary>
		/// Java-to-managed path for getHost, following the same steps as n_GetAuthPath.
		/// </summary>
		static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Host);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for isNetworkAvailable; its delegate type returns bool instead of a
		/// handle.
		/// </summary>
		static Delegate? cb_isNetworkAvailable;
#pragma warning disable 0169
		static Delegate GetIsNetworkAvailableHandler ()
		{
			if (cb_isNetworkAvailable == null)
				cb_isNetworkAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkAvailable);
			return cb_isNetworkAvailable;
		}

		/// <summary>
		/// The managed bool is returned as the JNI boolean with no string or handle conversion.
		/// </summary>
		static bool n_IsNetworkAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNetworkAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for errorCode2Message(int).
		/// </summary>
		static Delegate? cb_errorCode2Message_I;
#pragma warning disable 0169
		static Delegate GetErrorCode2Message_IHandler ()
		{
			if (cb_errorCode2Message_I == null)
				cb_errorCode2Message_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ErrorCode2Message_I);
			return cb_errorCode2Message_I;
		}

		/// <summary>
		/// The int code arrives unchanged from Java, and the message string returned by the
		/// override becomes a new Java string.
		/// </summary>
		static IntPtr n_ErrorCode2Message_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorCode2Message (errorCode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for handleIntent; the long name encodes both parameter types.
		/// </summary>
		static Delegate? cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
#pragma warning disable 0169
		static Delegate GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler ()
		{
			if (cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
				cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
			return cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		}

		/// <summary>
		/// Both handles are wrapped without taking ownership. A zero intent handle arrives as a
		/// null Intent, and the managed result is returned to Java as is.
		/// </summary>
		static bool n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_eventHandler)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.HandleIntent (intent, eventHandler);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for sendInnerResponse; an Action, because the Java method returns void.
		/// </summary>
		static Delegate? cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
#pragma warning disable 0169
		static Delegate GetSendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler ()
		{
			if (cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
				cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
			return cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		}

		/// <summary>
		/// Wraps the request and response handles and passes them to the managed override; nothing
		/// is returned to Java.
		/// </summary>
		static void n_SendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_req, IntPtr native_resp)
		{
			global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Impl.TTWebAuthorizeActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? req = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request> (native_req, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp? resp = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (native_resp, JniHandleOwnership.DoNotTransfer)!;
			__this.SendInnerResponse (req, resp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='getAuthPath' and count(parameter)=0]"
		protected unsafe override string AuthPath {
			// The third Register argument names the handler method above that the runtime uses to
			// route Java calls to a managed override.
			[Register ("getAuthPath", "()Ljava/lang/String;", "GetGetAuthPathHandler")]
			get {
				const string __id = "getAuthPath.()Ljava/lang/String;";
				// A virtual call when this object is exactly this type. For a subclass it calls
				// this class's Java method directly, so a subclass override that calls base does
				// not recurse into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the JNI local reference after the text is copied into
				// a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='getDomain' and count(parameter)=0]"
		protected unsafe override string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
			get {
				const string __id = "getDomain.()Ljava/lang/String;";
				// Same dispatch as AuthPath, using the getDomain method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='getHost' and count(parameter)=0]"
		protected unsafe override string Host {
			[Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler")]
			get {
				const string __id = "getHost.()Ljava/lang/String;";
				// Same dispatch as AuthPath, using the getHost method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='isNetworkAvailable' and count(parameter)=0]"
		protected unsafe override bool IsNetworkAvailable {
			[Register ("isNetworkAvailable", "()Z", "GetIsNetworkAvailableHandler")]
			get {
				const string __id = "isNetworkAvailable.()Z";
				// Boolean result of the Java call, returned with no handle to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
		}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='errorCode2Message' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("errorCode2Message", "(I)Ljava/lang/String;", "GetErrorCode2Message_IHandler")]
		protected unsafe override string ErrorCode2Message (int errorCode)
		{
			const string __id = "errorCode2Message.(I)Ljava/lang/String;";
			// One stack slot holds the int argument, so no heap array is allocated per call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorCode);
			// Dispatch follows the same exact-type or subclass rule as AuthPath.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='handleIntent' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.fenvadex.sdk.account.common.api.BDApiEventHandler']]"
		[Register ("handleIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler")]
		protected unsafe override bool HandleIntent (global::Android.Content.Intent? intent, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? eventHandler)
		{
			const string __id = "handleIntent.(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z";
			var __args = stackalloc JniArgumentValue [2];
			// A null intent is sent as IntPtr.Zero, so Java receives null. The cast reaches Handle
			// through the Java object base type.
			__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// The event handler is an interface type, so it is cast to a Java object to get its
			// handle; null becomes IntPtr.Zero.
			__args [1] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps the wrappers reachable until the call returns, so their handles are not
			// released while Java still uses them.
			GC.KeepAlive (intent);
			GC.KeepAlive (eventHandler);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.impl']/class[@name='TTWebAuthorizeActivity']/method[@name='sendInnerResponse' and count(parameter)=2 and parameter[1][@type='com.fenvadex.sdk.account.common.model.SendAuth.Request'] and parameter[2][@type='com.fenvadex.sdk.account.common.model.BaseResp']]"
		[Register ("sendInnerResponse", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)V", "GetSendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler")]
		protected unsafe override void SendInnerResponse (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request? req, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp? resp)
		{
			const string __id = "sendInnerResponse.(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)V";
			var __args = stackalloc JniArgumentValue [2];
			// Null request or response is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (req == null ? IntPtr.Zero : req.Handle);
			__args [1] = new JniArgumentValue (resp == null ? IntPtr.Zero : resp.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps req and resp alive until the Java call has finished with their handles.
			GC.KeepAlive (req);
			GC.KeepAlive (resp);
		}

		/// <summary>
		/// Shared member table for the whole class. It binds the JNI class name to this managed
		/// type and caches the method IDs looked up by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/open/aweme/impl/TTWebAuthorizeActivity", typeof (TTWebAuthorizeActivity));
	}
}

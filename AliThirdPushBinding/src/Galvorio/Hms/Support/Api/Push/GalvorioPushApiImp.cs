/*
 * Lets .NET code call the Java push API class and lets managed subclasses override its methods.
 * Calls from .NET go through the public virtual methods: each turns its arguments into JNI values,
 * calls the Java method identified by name and signature through the shared `_members` table, and
 * wraps the returned reference. Calls from Java arrive at the static n_ callbacks. Each callback
 * rebuilds managed objects from the raw handles and calls the matching virtual method, so a
 * managed override runs. The Get…Handler methods named in each Register attribute create those
 * callback delegates on first request and cache them in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/GalvorioPushApiImp", DoNotGenerateAcw=true)]
	public class GalvorioPushApiImp : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi {
		/// <summary>
		/// Peer metadata for the Java class, keyed by its JNI name and tied to this managed type;
		/// the constructor and every method call below look up and invoke Java members through this
		/// one static instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/push/GalvorioPushApiImp", typeof (GalvorioPushApiImp));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the same peer type as `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared `_members` so the base `Java.Lang.Object` resolves members against
		/// this class's Java type rather than a base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType` below, this identifies this binding class to the runtime.
		/// The base object compares an instance's actual type against it to tell this class apart
		/// from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; `transfer` decides whether this wrapper takes
		/// ownership of the reference. `GetObject` uses this path when Java hands an instance back.
		/// </summary>
		protected GalvorioPushApiImp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/constructor[@name='GalvorioPushApiImp' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GalvorioPushApiImp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object and the runtime is
			// now building its managed peer. Creating a second Java instance there would orphan
			// the first, so construction stops.
			if (Handle != IntPtr.Zero)
				return;
			
			// Passing `GetType()` instead of the fixed type lets a managed subclass get an
			// instance of its own Java type. The handle must be set before `FinishCreateInstance`
			// runs the Java no-argument constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		#pragma warning disable 0169

		/// <summary>
		/// Cached callback delegate for `deleteTags`; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_;
	#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the `DeleteTags` Register attribute when it
		/// binds Java's `deleteTags` to managed code. The delegate is built once, then reused from
		/// the static field.
		/// </summary>
		static Delegate GetDeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_Handler ()
		{
			if (cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ == null)
				cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_);
			return cb_deleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for `deleteTags`. It finds the managed peer for the Java `this`
		/// and wraps the `ApiClient` and `List` arguments. It then calls the virtual `DeleteTags`,
		/// so an override runs, and returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_DeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// `DoNotTransfer` on every argument because the Java caller still owns these
			// references; the `List` handle is viewed as `IList<string>` rather than copied by
			// this line.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Java receives the result as a local reference created here, since the managed
			// wrapper's own reference cannot be handed across.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteTags (p0, p1));
			return __ret;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `deleteToken`. It is an `Action` because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_;
	#pragma warning disable 0169
		static Delegate GetDeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ == null)
				cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_);
			return cb_deleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for `deleteToken`. The Java string argument is read into a .NET
		/// string before the virtual method is called.
		/// </summary>
		static void n_DeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteToken (p0, p1);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `enableReceiveNormalMsg`; the Java `boolean` parameter maps straight
		/// to `bool` in the delegate type.
		/// </summary>
		static Delegate cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
	#pragma warning disable 0169
		static Delegate GetEnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler ()
		{
			if (cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z == null)
				cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_EnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z);
			return cb_enableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
		}

		/// <summary>
		/// Java-to-managed entry for `enableReceiveNormalMsg`. `p1` needs no conversion; only the
		/// client handle is wrapped.
		/// </summary>
		static void n_EnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableReceiveNormalMsg (p0, p1);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `enableReceiveNotifyMsg`. It returns `IntPtr` because the Java
		/// method returns a `Status` object.
		/// </summary>
		static Delegate cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
	#pragma warning disable 0169
		static Delegate GetEnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler ()
		{
			if (cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z == null)
				cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_EnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z);
			return cb_enableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z;
		}

		/// <summary>
		/// Java-to-managed entry for `enableReceiveNotifyMsg`. The `Status` from the virtual call
		/// goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_EnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EnableReceiveNotifyMsg (p0, p1));
			return __ret;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `getPushState`; its last type argument `bool` is the Java `boolean`
		/// result.
		/// </summary>
		static Delegate cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_;
	#pragma warning disable 0169
		static Delegate GetGetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_getPushState_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Java-to-managed entry for `getPushState`. The `bool` result is returned as is, with no
		/// handle conversion.
		/// </summary>
		static bool n_GetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.GetPushState (p0);
			return __ret;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `getTags`.
		/// </summary>
		static Delegate cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_;
	#pragma warning disable 0169
		static Delegate GetGetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTags_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_getTags_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Java-to-managed entry for `getTags`. It wraps the client, calls the virtual method and
		/// returns the `PendingResult` as a new local reference.
		/// </summary>
		static IntPtr n_GetTags_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTags (p0));
			return __ret;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `getToken`; it has the same shape as the `getTags` delegate.
		/// </summary>
		static Delegate cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_;
	#pragma warning disable 0169
		static Delegate GetGetToken_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetToken_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_getToken_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Java-to-managed entry for `getToken`. It is handled the same way as `getTags`, except
		/// the virtual `GetToken` is called.
		/// </summary>
		static IntPtr n_GetToken_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetToken (p0));
			return __ret;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `queryAgreement`, a void method with one client argument.
		/// </summary>
		static Delegate cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_;
	#pragma warning disable 0169
		static Delegate GetQueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_Handler ()
		{
			if (cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ == null)
				cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_);
			return cb_queryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_;
		}

		/// <summary>
		/// Java-to-managed entry for `queryAgreement`. Nothing is returned to Java.
		/// </summary>
		static void n_QueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.QueryAgreement (p0);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for `setTags`, whose second argument is a `java.util.Map`.
		/// </summary>
		static Delegate cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_;
	#pragma warning disable 0169
		static Delegate GetSetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_Handler ()
		{
			if (cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ == null)
				cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_);
			return cb_setTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for `setTags`. The `Map` handle is viewed as a string-to-string
		/// dictionary, and the virtual result is returned as a local reference.
		/// </summary>
		static IntPtr n_SetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPushApiImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.IApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTags (p0, p1));
			return __ret;
		}
	#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='deleteTags' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='java.util.List']]"
		[Register ("deleteTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/List;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetDeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult DeleteTags (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0, global::System.Collections.Generic.IList<string>? p1)
		{
			// The "name.signature" string is the key `_members` uses to find the Java method; it
			// must match the Register attribute's name and signature exactly.
			const string __id = "deleteTags.(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/List;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			// Builds a Java list from `p1` as a local reference. It has to be released in
			// `finally` so repeated calls do not use up the thread's local reference slots.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null client is sent as a null Java reference. A non-null client must be a
				// `Java.Lang.Object`, or this cast throws `InvalidCastException` before Java is
				// called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Invokes `deleteTags` on this object's Java peer; the returned value wraps a
				// local reference to the Java `PendingResult`.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` makes the wrapper owner of the returned local reference, so
				// it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the Java call throws. The `KeepAlive` calls stop the collector from
				// freeing `p0` or `p1` while Java still uses their raw handles.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='deleteToken' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteToken", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/lang/String;)V", "GetDeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteToken (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0, string? p1)
		{
			const string __id = "deleteToken.(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/lang/String;)V";
			// Copies `p1` into a new Java string local reference, which `finally` deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Only `p0` is kept alive: the string content was already copied into the Java
				// string, so `p1` can go.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='enableReceiveNormalMsg' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='boolean']]"
		[Register ("enableReceiveNormalMsg", "(Lcom/galvorio/hms/support/api/client/ApiClient;Z)V", "GetEnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler")]
		public virtual unsafe void EnableReceiveNormalMsg (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0, bool p1)
		{
			const string __id = "enableReceiveNormalMsg.(Lcom/galvorio/hms/support/api/client/ApiClient;Z)V";
			// Needs no try/finally: no local reference is created here, and the `bool` is passed
			// by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps `p0` alive until after the Java call has used its handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='enableReceiveNotifyMsg' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='boolean']]"
		[Register ("enableReceiveNotifyMsg", "(Lcom/galvorio/hms/support/api/client/ApiClient;Z)Lcom/galvorio/hms/support/api/client/Status;", "GetEnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.Status EnableReceiveNotifyMsg (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0, bool p1)
		{
			const string __id = "enableReceiveNotifyMsg.(Lcom/galvorio/hms/support/api/client/ApiClient;Z)Lcom/galvorio/hms/support/api/client/Status;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Calls `enableReceiveNotifyMsg` on the Java peer; the returned reference becomes a
			// `Status` wrapper that owns it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			// The `Status` is returned only after `p0` has been kept alive past the call.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='getPushState' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("getPushState", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Z", "GetGetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_Handler")]
		public virtual unsafe bool GetPushState (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0)
		{
			const string __id = "getPushState.(Lcom/galvorio/hms/support/api/client/ApiClient;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java `boolean` comes back as a `bool`, so there is no reference to wrap or
			// release.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='getTags' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("getTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetTags (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0)
		{
			const string __id = "getTags.(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls `getTags` on the Java peer; the `PendingResult` wrapper takes ownership of the
			// returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='getToken' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("getToken", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetToken_Lcom_galvorio_hms_support_api_client_ApiClient_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetToken (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0)
		{
			const string __id = "getToken.(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The same call pattern as `GetTags`, against `getToken`'s signature.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='queryAgreement' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("queryAgreement", "(Lcom/galvorio/hms/support/api/client/ApiClient;)V", "GetQueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_Handler")]
		public virtual unsafe void QueryAgreement (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0)
		{
			const string __id = "queryAgreement.(Lcom/galvorio/hms/support/api/client/ApiClient;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Void call, so only the client's lifetime needs handling afterward.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPushApiImp']/method[@name='setTags' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='java.util.Map']]"
		[Register ("setTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/Map;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SetTags (global::Com.Galvorio.Hms.Support.Api.Client.IApiClient? p0, global::System.Collections.Generic.IDictionary<string, string>? p1)
		{
			const string __id = "setTags.(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/Map;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			// Builds a Java `Map` from `p1` as a local reference. As in `DeleteTags`, `finally`
			// deletes it whether or not the call succeeds.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the `PendingResult` reference returned by Java's `setTags`; the wrapper
				// owns it from here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the map reference and keeps both managed arguments alive until the Java
				// call is done.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		#pragma warning restore 0169
	}
}

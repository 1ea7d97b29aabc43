/*
 * Lets managed code create and drive a Java push-agent object that asks for the current push state
 * through a handler and takes connection results. GetPushState and OnConnect put their arguments
 * into stack-allocated JNI values and invoke the Java method through _members, the one table bound
 * to this class. Java calls come back through the static n_ methods, which map raw handles to
 * managed peers and call the virtual methods. Each Get…Handler method named in a Register
 * attribute creates its n_ delegate on first use and keeps it in a static field for later
 * registrations.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Android.Hms.Agent.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.android.hms.agent.push']/class[@name='GetPushStateApi']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/GetPushStateApi", DoNotGenerateAcw=true)]
	public partial class GetPushStateApi : global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent {

		/// <summary>
		/// Table of JNI lookups for this Java class; new hides the base agent's table, so method
		/// IDs are taken from GetPushStateApi itself.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/push/GetPushStateApi", typeof (GetPushStateApi));

		/// <summary>
		/// Class handle read from the same table as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// With ThresholdType, lets the runtime tell a direct instance from a managed subclass,
		/// whose calls go non-virtually to this Java class so an override does not call itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer for a Java object that already exists; transfer decides who owns the reference.
		/// </summary>
		protected GetPushStateApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Nothing is created when Handle is already set, since the Java side then built the object
		/// first. Otherwise the object is made for the runtime type, which for a subclass means its
		/// own Java class, and the handle is registered between the start and finish steps so the
		/// constructor can already call back into managed code.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GetPushStateApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static cache for the getPushState callback delegate, empty until the runtime asks for
		/// it.
		/// </summary>
		static Delegate cb_getPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Sends the handler as the only argument, null as a null reference; the handler has to be
		/// a Java.Lang.Object for the cast to work, and the finally block keeps it alive through
		/// the call even if Java throws.
		/// </summary>
		[Register("getPushState", "(Lcom/galvorio/android/hms/agent/push/handler/GetPushStateHandler;)V", "GetGetPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_Handler")]
		public virtual unsafe void GetPushState (global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetPushStateHandler handler)
		{
			const string __id = "getPushState.(Lcom/galvorio/android/hms/agent/push/handler/GetPushStateHandler;)V";
			IntPtr native_handler = handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_handler);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Creates the callback delegate only if the cache is empty, so repeated registration
		/// reuses one delegate.
		/// </summary>
		static Delegate GetGetPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_Handler ()
		{
			if (cb_getPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_ == null)
				cb_getPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_);
			return cb_getPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_;
		}

		/// <summary>
		/// Borrowed handles from the call frame become managed peers; the virtual GetPushState then
		/// runs, reaching any subclass override.
		/// </summary>
		static void n_GetPushState_Lcom_galvorio_android_hms_agent_push_handler_GetPushStateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.GetPushStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.GetPushStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetPushStateHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetPushStateHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.GetPushState (handler);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// onConnect counterpart of the getter above, caching into the field declared after the
		/// callback.
		/// </summary>
		static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Passes rst through as is; a null client handle gives a null client object.
		/// </summary>
		static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, int rst, IntPtr native_client)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.GetPushStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.GetPushStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient client = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (rst, client);
		}
#pragma warning restore 0169
		static Delegate cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Sends the result code and the client's handle to the Java method, null for a missing
		/// client, and keeps client reachable until the call returns.
		/// </summary>
		[Register("onConnect", "(ILcom/galvorio/hms/api/GalvorioApiClient;)V", "GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler")]
		public override unsafe void OnConnect (int rst, global::Com.Galvorio.Hms.Api.GalvorioApiClient client)
		{
			const string __id = "onConnect.(ILcom/galvorio/hms/api/GalvorioApiClient;)V";
			IntPtr native_client = client == null ? IntPtr.Zero : client.Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rst);
			__args [1] = new JniArgumentValue (native_client);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (client);
		} 
#pragma warning restore 0169

		/// <summary>
		/// Exposes this class's own table to the runtime in place of the base agent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

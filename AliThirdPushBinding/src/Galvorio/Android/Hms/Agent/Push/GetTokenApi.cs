/*
 * Lets managed code create and drive a Java push-agent object that requests a token through a
 * handler and takes connection results. Managed calls to GetToken and OnConnect put their
 * arguments into stack buffers of JNI values and invoke the Java method through _members, the
 * single lookup table tied to this Java class. Calls that start on the Java side arrive at the
 * static n_ methods, which resolve managed peers from raw handles and call the virtual methods.
 * The Get…Handler methods named in the Register attributes build those delegates on first use and
 * cache them.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Android.Hms.Agent.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.android.hms.agent.push']/class[@name='GetTokenApi']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/GetTokenApi", DoNotGenerateAcw=true)]
	public partial class GetTokenApi : global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent {

		/// <summary>
		/// Per-class JNI table; new hides the base agent's table, so methods resolve on
		/// GetTokenApi.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/push/GetTokenApi", typeof (GetTokenApi));

		/// <summary>
		/// Java class handle, the same value ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding sits, so an
		/// instance of a managed subclass calls the Java implementation non-virtually instead of
		/// reentering its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer sets reference ownership.
		/// </summary>
		protected GetTokenApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// An already set Handle means a Java object exists for this peer, so creation is skipped.
		/// Otherwise the Java object is made for GetType(), and SetHandle takes the local reference
		/// and registers the peer before FinishCreateInstance runs the constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GetTokenApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cache for the getToken callback delegate.
		/// </summary>
		static Delegate cb_getToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_;
#pragma warning disable 0169
		/// <summary>
		/// The handler is the sole argument, sent as a null reference when null; a handler that is
		/// not a Java.Lang.Object fails the cast, and the finally block keeps it reachable for the
		/// length of the Java call.
		/// </summary>
		[Register("getToken", "(Lcom/galvorio/android/hms/agent/push/handler/GetTokenHandler;)V", "GetGetToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_Handler")]
		public virtual unsafe void GetToken (global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetTokenHandler handler)
		{
			const string __id = "getToken.(Lcom/galvorio/android/hms/agent/push/handler/GetTokenHandler;)V";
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
		/// Builds the delegate only while the cache is null, then returns the cached one.
		/// </summary>
		static Delegate GetGetToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_Handler ()
		{
			if (cb_getToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_ == null)
				cb_getToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_);
			return cb_getToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_;
		}

		/// <summary>
		/// Handles come from the JNI frame and are not owned, so DoNotTransfer; the call goes
		/// through the virtual GetToken, so a subclass override runs.
		/// </summary>
		static void n_GetToken_Lcom_galvorio_android_hms_agent_push_handler_GetTokenHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.GetTokenApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.GetTokenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetTokenHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetTokenHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.GetToken (handler);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the onConnect callback delegate in the field declared just below.
		/// </summary>
		static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// rst arrives unchanged; a null client handle becomes a null client.
		/// </summary>
		static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, int rst, IntPtr native_client)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.GetTokenApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.GetTokenApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient client = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (rst, client);
		}
#pragma warning restore 0169
		static Delegate cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Forwards rst and the client's handle, null if there is no client, and keeps client alive
		/// until the Java method has returned.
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
		/// Gives the runtime this class's table instead of the one from BaseApiAgent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

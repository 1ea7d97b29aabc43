/*
 * Lets managed code create and drive a Java push-agent object that queries an agreement through a
 * handler and takes connection results. QueryAgreement and OnConnect place their arguments in
 * stack buffers of JNI values and invoke the Java method through _members, the lookup table shared
 * by everything in this class. Calls from Java come in through the static n_ methods, which turn
 * raw handles into managed peers and call the virtual methods so that subclass overrides run. The
 * Get…Handler methods named in the Register attributes create those delegates once and store them
 * in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Android.Hms.Agent.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.android.hms.agent.push']/class[@name='QueryAgreementApi']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/QueryAgreementApi", DoNotGenerateAcw=true)]
	public partial class QueryAgreementApi : global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent {

		/// <summary>
		/// JNI lookup table bound to this Java class; new hides the base agent's table, so method
		/// IDs are resolved on QueryAgreementApi.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/push/QueryAgreementApi", typeof (QueryAgreementApi));

		/// <summary>
		/// Handle of the Java class, shared across instances and equal to ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Paired with ThresholdType so the runtime can tell when the instance is a managed
		/// subclass and then reach the Java method non-virtually, which keeps an override from
		/// recursing into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to a Java object that already exists; transfer decides whether the reference is
		/// taken over.
		/// </summary>
		protected QueryAgreementApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creation is skipped when Handle is already non-zero, since the Java object then exists
		/// and is only being paired with this peer. Otherwise the Java object is made for the
		/// runtime type, and the peer is registered through SetHandle before FinishCreateInstance
		/// runs the constructor, so callbacks during construction find it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe QueryAgreementApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached onConnect delegate, building it on the first request only.
		/// </summary>
		static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Both handles are borrowed from the call frame, so DoNotTransfer; rst goes through
		/// unchanged, and a null client handle gives a null client.
		/// </summary>
		static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, int rst, IntPtr native_client)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.QueryAgreementApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.QueryAgreementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient client = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (rst, client);
		}
#pragma warning restore 0169
		static Delegate cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Passes the result code and the client's handle, or a null reference when client is null,
		/// to the Java onConnect, and KeepAlive holds client until the call is done.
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
		/// Cache for the queryAgreement callback delegate.
		/// </summary>
		static Delegate cb_queryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_;
#pragma warning disable 0169
		/// <summary>
		/// The handler is the only argument and goes over as a null reference when null; a non-null
		/// handler must be a Java.Lang.Object for the cast, and the finally block keeps it
		/// reachable until the Java call ends, even on an exception.
		/// </summary>
		[Register("queryAgreement", "(Lcom/galvorio/android/hms/agent/push/handler/QueryAgreementHandler;)V", "GetQueryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_Handler")]
		public virtual unsafe void QueryAgreement (global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IQueryAgreementHandler handler)
		{
			const string __id = "queryAgreement.(Lcom/galvorio/android/hms/agent/push/handler/QueryAgreementHandler;)V";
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
		/// Named in the Register attribute above; fills the cache once and reuses it on later
		/// registrations.
		/// </summary>
		static Delegate GetQueryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_Handler ()
		{
			if (cb_queryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_ == null)
				cb_queryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_);
			return cb_queryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_;
		}

		/// <summary>
		/// Maps the borrowed handles to managed objects, then calls the virtual QueryAgreement so
		/// that a subclass override takes the call.
		/// </summary>
		static void n_QueryAgreement_Lcom_galvorio_android_hms_agent_push_handler_QueryAgreementHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.QueryAgreementApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.QueryAgreementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IQueryAgreementHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IQueryAgreementHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.QueryAgreement (handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Supplies this class's own lookup table to the runtime in place of BaseApiAgent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

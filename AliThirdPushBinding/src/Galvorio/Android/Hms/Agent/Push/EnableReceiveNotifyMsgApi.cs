/*
 * Lets managed code create and drive a Java push-agent object that switches the receipt of
 * notification messages on or off and takes connection results. Managed calls pack their arguments
 * into a stack buffer of JNI values and invoke the Java method through the shared _members table.
 * In the other direction, the static n_ methods carry calls made on the Java side back into the
 * managed virtual methods. The Get…Handler methods named in the Register attributes build those n_
 * delegates once and cache them, so a managed subclass that overrides EnableReceiveNotifyMsg or
 * OnConnect is reached from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Android.Hms.Agent.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.android.hms.agent.push']/class[@name='EnableReceiveNotifyMsgApi']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/EnableReceiveNotifyMsgApi", DoNotGenerateAcw=true)]
	public partial class EnableReceiveNotifyMsgApi : global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent {

		/// <summary>
		/// Binds this type to its Java class by JNI name, and every method ID below is looked up
		/// through it; new hides the base agent's table, so calls resolve against this class rather
		/// than BaseApiAgent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/push/EnableReceiveNotifyMsgApi", typeof (EnableReceiveNotifyMsgApi));

		/// <summary>
		/// JNI handle of the Java class, shared by all instances of this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the class this binding sits at: when the instance's
		/// type is a managed subclass, calls are sent non-virtually to this Java class instead of
		/// looping back into the subclass's own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected EnableReceiveNotifyMsgApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base is given a null handle, so no Java object is attached yet. A non-zero Handle
		/// means the Java object already exists and is only being bound to this peer, so a second
		/// one must not be made. Otherwise StartCreateInstance makes the Java object for GetType(),
		/// which for a subclass is its own Java class. SetHandle registers the peer and takes over
		/// the local reference before FinishCreateInstance runs the constructor, so callbacks made
		/// during construction find this object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EnableReceiveNotifyMsgApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of enableReceiveNotifyMsg, filled the first
		/// time the handler getter is called.
		/// </summary>
		static Delegate cb_enableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_;
#pragma warning disable 0169
		/// <summary>
		/// A null handler goes to Java as a null reference. A non-null handler has to be a
		/// Java.Lang.Object, or the cast throws InvalidCastException. The finally block keeps the
		/// handler reachable until the Java call returns or throws, so its Java peer is not
		/// collected in the middle of the call.
		/// </summary>
		[Register("enableReceiveNotifyMsg", "(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler;)V", "GetEnableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_Handler")]
		public virtual unsafe void EnableReceiveNotifyMsg (bool enable, global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IEnableReceiveNotifyMsgHandler handler)
		{
			const string __id = "enableReceiveNotifyMsg.(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler;)V";
			IntPtr native_handler = handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enable);
			__args [1] = new JniArgumentValue (native_handler);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Named in the Register attribute above; the runtime asks for it when binding native
		/// methods of a managed subclass, and after the first call the cached delegate is returned.
		/// </summary>
		static Delegate GetEnableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_Handler ()
		{
			if (cb_enableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_ == null)
				cb_enableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_EnableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_);
			return cb_enableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_;
		}

		/// <summary>
		/// Both handles are borrowed from the JNI call frame, hence DoNotTransfer, and are turned
		/// into managed peers before the virtual call, so a subclass override receives it.
		/// </summary>
		static void n_EnableReceiveNotifyMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNotifyMsgHandler_ (IntPtr jnienv, IntPtr native__this, bool enable, IntPtr native_handler)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.EnableReceiveNotifyMsgApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.EnableReceiveNotifyMsgApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IEnableReceiveNotifyMsgHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IEnableReceiveNotifyMsgHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.EnableReceiveNotifyMsg (enable, handler);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern for onConnect; the cache field it fills is declared below the
		/// callback.
		/// </summary>
		static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// rst is passed through unchanged, and a null client handle gives a null client.
		/// </summary>
		static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, int rst, IntPtr native_client)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.EnableReceiveNotifyMsgApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.EnableReceiveNotifyMsgApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient client = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (rst, client);
		}
#pragma warning restore 0169
		static Delegate cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Forwards the result code and the client's handle to the Java onConnect; a null client is
		/// sent as a null reference, and KeepAlive holds client reachable until the Java call has
		/// run.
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
	}
}

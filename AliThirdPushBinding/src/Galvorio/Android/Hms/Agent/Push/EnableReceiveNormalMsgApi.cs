/*
 * Wraps a Java API class derived from BaseApiAgent, so that enableReceiveNormalMsg and onConnect
 * can be called from .NET and overridden by .NET subclasses. Each virtual wrapper invokes the Java
 * method on this object's peer. In the other direction, the getter named by each Register
 * attribute supplies a cached native delegate, and its n_ method rebuilds managed objects from the
 * handles and calls the virtual method. Together these two paths let Java code reach an override
 * written in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Galvorio.Android.Hms.Agent.Common;
using Com.Galvorio.Android.Hms.Agent.Push;
using Com.Galvorio.Android.Hms.Agent.Push.Handler;
using Com.Galvorio.Hms.Api;

namespace Com.Galvorio.Android.Hms.Agent.Push
{
    [Register("com/galvorio/android/hms/agent/push/EnableReceiveNormalMsgApi", DoNotGenerateAcw = true)]
    public class EnableReceiveNormalMsgApi : BaseApiAgent
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/android/hms/agent/push/EnableReceiveNormalMsgApi", typeof(EnableReceiveNormalMsgApi));

        /// <summary>
        /// Cached native delegates for the two overridable methods, created on first use and reused
        /// afterwards.
        /// </summary>
        private static Delegate cb_enableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_;
        private static Delegate cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object. Derived wrappers
        /// chain to it.
        /// </summary>
        protected EnableReceiveNormalMsgApi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Skips creation when a handle is already present. Otherwise it creates the Java object
        /// for the runtime type and takes over its local reference before finishing creation.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe EnableReceiveNormalMsgApi() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// The runtime finds this getter through its name in the enableReceiveNormalMsg Register
        /// attribute. The delegate's bool parameter carries the JNI boolean straight through.
        /// </summary>
        private static Delegate GetEnableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_Handler()
        {
            if (cb_enableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_ == null)
                cb_enableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_EnableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_);
            return cb_enableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_;
        }

        /// <summary>
        /// The handler handle is wrapped without taking ownership, and a bool needs no conversion.
        /// The call then reaches the virtual EnableReceiveNormalMsg, so a subclass override runs
        /// instead of the base.
        /// </summary>
        private static void n_EnableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_(IntPtr jnienv, IntPtr native__this, bool enable, IntPtr native_handler)
        {
            EnableReceiveNormalMsgApi __this = global::Java.Lang.Object.GetObject<EnableReceiveNormalMsgApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IEnableReceiveNormalMsgHandler handler = global::Java.Lang.Object.GetObject<IEnableReceiveNormalMsgHandler>(native_handler, JniHandleOwnership.DoNotTransfer);
            __this.EnableReceiveNormalMsg(enable, handler);
        }

        [Register("enableReceiveNormalMsg", "(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler;)V", "GetEnableReceiveNormalMsg_ZLcom_galvorio_android_hms_agent_push_handler_EnableReceiveNormalMsgHandler_Handler")]
        public virtual unsafe void EnableReceiveNormalMsg(bool enable, IEnableReceiveNormalMsgHandler handler)
        {
            const string __id = "enableReceiveNormalMsg.(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(enable);
            __args[1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(handler);
        }

        /// <summary>
        /// Gives the runtime the cached onConnect callback, building it the first time this getter
        /// is asked for it.
        /// </summary>
        private static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler()
        {
            if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
                cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
            return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
        }

        /// <summary>
        /// Rebuilds the receiver and client wrappers from handles it does not own, then dispatches
        /// rst and the client to the virtual OnConnect.
        /// </summary>
        private static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_(IntPtr jnienv, IntPtr native__this, int rst, IntPtr native_client)
        {
            EnableReceiveNormalMsgApi __this = global::Java.Lang.Object.GetObject<EnableReceiveNormalMsgApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GalvorioApiClient client = global::Java.Lang.Object.GetObject<GalvorioApiClient>(native_client, JniHandleOwnership.DoNotTransfer);
            __this.OnConnect(rst, client);
        }

        [Register("onConnect", "(ILcom/galvorio/hms/api/GalvorioApiClient;)V", "GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler")]
        public override unsafe void OnConnect(int rst, GalvorioApiClient client)
        {
            const string __id = "onConnect.(ILcom/galvorio/hms/api/GalvorioApiClient;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(rst);
            __args[1] = new JniArgumentValue(client == null ? IntPtr.Zero : client.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(client);
        }
    }
}

/*
 * Wraps a Java API class derived from BaseApiAgent, so that its deleteToken and onConnect methods
 * can be called from .NET and overridden by .NET subclasses. Managed-to-Java calls go through the
 * virtual wrapper methods, which invoke the Java method on this object's peer. For the reverse
 * path, each Register attribute names a static getter that builds and caches a native delegate. A
 * Java call then lands in the matching n_ method, which turns the raw handles back into managed
 * objects and calls the virtual method, so a subclass override runs.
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
    [Register("com/galvorio/android/hms/agent/push/DeleteTokenApi", DoNotGenerateAcw = true)]
    public class DeleteTokenApi : BaseApiAgent
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/android/hms/agent/push/DeleteTokenApi", typeof(DeleteTokenApi));

        /// <summary>
        /// Cached native delegates, one per overridable method, each created on first request and
        /// reused afterwards.
        /// </summary>
        private static Delegate cb_deleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_;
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
        /// Wraps an existing Java reference. It is protected so that derived wrappers can chain to
        /// it.
        /// </summary>
        protected DeleteTokenApi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object only when no handle is set yet, then takes ownership of the
        /// returned local reference before finishing creation.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe DeleteTokenApi() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Named in the third argument of the deleteToken Register attribute, and the runtime looks
        /// it up by that name when it needs the native callback for a managed override. The
        /// delegate's four parameters match the JNI environment, the receiver, the token and the
        /// handler.
        /// </summary>
        private static Delegate GetDeleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_Handler()
        {
            if (cb_deleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_ == null)
                cb_deleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_DeleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_);
            return cb_deleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_;
        }

        /// <summary>
        /// DoNotTransfer wraps the incoming handles without taking ownership, since those
        /// references belong to the JNI call frame. The call then goes through the virtual method,
        /// so an override in a subclass receives it.
        /// </summary>
        private static void n_DeleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_handler)
        {
            DeleteTokenApi __this = global::Java.Lang.Object.GetObject<DeleteTokenApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string token = JNIEnv.GetString(native_token, JniHandleOwnership.DoNotTransfer);
            IDeleteTokenHandler handler = global::Java.Lang.Object.GetObject<IDeleteTokenHandler>(native_handler, JniHandleOwnership.DoNotTransfer);
            __this.DeleteToken(token, handler);
        }

        [Register("deleteToken", "(Ljava/lang/String;Lcom/galvorio/android/hms/agent/push/handler/DeleteTokenHandler;)V", "GetDeleteToken_Ljava_lang_String_Lcom_galvorio_android_hms_agent_push_handler_DeleteTokenHandler_Handler")]
        public virtual unsafe void DeleteToken(string token, IDeleteTokenHandler handler)
        {
            const string __id = "deleteToken.(Ljava/lang/String;Lcom/galvorio/android/hms/agent/push/handler/DeleteTokenHandler;)V";
            IntPtr native_token = JNIEnv.NewString(token);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_token);
                __args[1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_token);
                GC.KeepAlive(handler);
            }
        }

        private static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler()
        {
            if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
                cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
            return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
        }

        /// <summary>
        /// Turns the raw receiver and client handles back into managed wrappers without owning
        /// them, and passes rst through unchanged before calling the virtual OnConnect.
        /// </summary>
        private static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_(IntPtr jnienv, IntPtr native__this, int rst, IntPtr native_client)
        {
            DeleteTokenApi __this = global::Java.Lang.Object.GetObject<DeleteTokenApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GalvorioApiClient client = global::Java.Lang.Object.GetObject<GalvorioApiClient>(native_client, JniHandleOwnership.DoNotTransfer);
            __this.OnConnect(rst, client);
        }

        /// <summary>
        /// Overrides the BaseApiAgent member and forwards to Java onConnect with rst as a plain int
        /// and the client's handle, or null, as the second argument. Keeping client alive stops its
        /// Java reference from being released mid-call.
        /// </summary>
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

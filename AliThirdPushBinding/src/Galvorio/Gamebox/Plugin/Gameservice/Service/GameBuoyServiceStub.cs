/*
 * Exposes the Java abstract class IGameBuoyService$Stub to managed code so that a C# subclass can
 * serve Request calls. Calls run both ways over JNI. AsBinder, AsInterface and OnTransact look up
 * the Java method by name and signature in the shared _members table and invoke it. Each Register
 * attribute names a Get...Handler that builds and caches a static delegate, and Java calls reach
 * the matching n_ method through it. That method resolves the managed peer and its arguments, then
 * calls the virtual or abstract managed method. Request has no body here, so a subclass supplies
 * it.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using System;

namespace Com.Galvorio.Gamebox.Plugin.Gameservice.Service
{
    [Register("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService$Stub", DoNotGenerateAcw = true)]
    public abstract class GameBuoyServiceStub : Binder, IGameBuoyService
    {
        /// <summary>
        /// Holds the JNI class and method lookups for IGameBuoyService$Stub, with this type as
        /// ManagedPeerType. Every managed-to-Java call in this class goes through it.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService$Stub", typeof(GameBuoyServiceStub));

        /// <summary>
        /// Static delegate caches, each filled by its Get...Handler on first use and reused after
        /// that, so the Java-to-managed bridge is not rebuilt on every call.
        /// </summary>
        private static Delegate cb_asBinder;
        private static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        private static Delegate cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_;

        /// <summary>
        /// Raw JNI handle of the Java Stub class, read from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type both come from _members, which ties this peer to the Stub
        /// class and to GameBuoyServiceStub.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes over the given
        /// reference.
        /// </summary>
        protected GameBuoyServiceStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java half of a new managed instance. If Handle is already set, a Java object
        /// exists and nothing more is created. Otherwise StartCreateInstance builds a Java object
        /// for GetType(), so a subclass gets its own Java type. SetHandle then takes over the
        /// returned local reference, and only after that does FinishCreateInstance run the Java
        /// constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe GameBuoyServiceStub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Handler named in AsBinder's Register attribute; it returns the cached delegate that
        /// routes Java asBinder calls to n_AsBinder.
        /// </summary>
        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Looks up the managed peer without taking over its reference, calls its AsBinder and
        /// returns the result as a new local JNI handle for the Java caller.
        /// </summary>
        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GameBuoyServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder());
        }

        /// <summary>
        /// Calls Java asBinder on this object and wraps the returned local reference; the wrapper
        /// then owns that reference.
        /// </summary>
        [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe IBinder AsBinder()
        {
            const string __id = "asBinder.()Landroid/os/IBinder;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<IBinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static Java call that turns a raw binder into an IGameBuoyService, with a null binder
        /// passed as a zero handle. The result is wrapped with TransferLocalRef, so the wrapper
        /// takes over the local reference.
        /// </summary>
        [Register("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService;", "")]
        public static unsafe IGameBuoyService AsInterface(IBinder obj)
        {
            const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue((obj == null) ? IntPtr.Zero : ((Java.Lang.Object)obj).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return Java.Lang.Object.GetObject<IGameBuoyService>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds the delegate for Java onTransact calls once and caches it; its shape is JNI env,
        /// this, int, Parcel, Parcel, int, returning bool.
        /// </summary>
        private static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>)n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Entry point for Java onTransact. It resolves the peer and both parcels without taking
        /// ownership of their references, then forwards to the managed OnTransact so an override
        /// sees the call.
        /// </summary>
        private static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
        {
            GameBuoyServiceStub __this = Java.Lang.Object.GetObject<GameBuoyServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel data = Java.Lang.Object.GetObject<Parcel>(native_data, JniHandleOwnership.DoNotTransfer);
            Parcel reply = Java.Lang.Object.GetObject<Parcel>(native_reply, JniHandleOwnership.DoNotTransfer);
            return __this.OnTransact(code, data, reply, flags);
        }

        /// <summary>
        /// Calls Java onTransact with the transaction code, the data and reply parcels (zero
        /// handles for null) and the flags, and returns Java's boolean result.
        /// </summary>
        [Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact(int code, Parcel data, Parcel reply, int flags)
        {
            const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[4];
            __args[0] = new Java.Interop.JniArgumentValue(code);
            __args[1] = new Java.Interop.JniArgumentValue((data == null) ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
            __args[2] = new Java.Interop.JniArgumentValue((reply == null) ? IntPtr.Zero : ((Java.Lang.Object)reply).Handle);
            __args[3] = new Java.Interop.JniArgumentValue(flags);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the delegate for Java request calls; it is an Action because the Java method
        /// returns void.
        /// </summary>
        private static Delegate GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_Handler()
        {
            if (cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_ == null)
                cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_Request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_);
            return cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_;
        }

        /// <summary>
        /// Entry point for Java request. It resolves the peer, the RequestInfo and the callback
        /// without taking their references, then hands them to Request.
        /// </summary>
        private static void n_Request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            GameBuoyServiceStub __this = Java.Lang.Object.GetObject<GameBuoyServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RequestInfo p0 = Java.Lang.Object.GetObject<RequestInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            ICallback p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Request(p0, p1);
        }

        /// <summary>
        /// A subclass must implement this; Java request calls on such an object arrive here through
        /// the n_Request bridge.
        /// </summary>
        [Register("request", "(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/gamebox/plugin/gameservice/service/ICallback;)V", "GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_Handler")]
        public abstract void Request(RequestInfo p0, ICallback p1);
    }
}

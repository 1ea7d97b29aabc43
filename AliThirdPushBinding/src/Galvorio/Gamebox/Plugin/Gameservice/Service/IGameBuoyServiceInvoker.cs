/*
 * Wraps any Java object that implements IGameBuoyService so managed code can call it through the
 * interface. The constructor checks the handle against the interface class, then holds a global
 * reference to the object's own class. Request and AsBinder look up their method IDs on that class
 * on first use, cache them on the instance and call through JNIEnv. The static Get...Handler and
 * n_ methods run the other way, routing Java calls on a peer to its managed Request and AsBinder,
 * and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Galvorio.Gamebox.Plugin.Gameservice.Service
{
	[Register("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService", DoNotGenerateAcw = true)]
	internal class IGameBuoyServiceInvoker : global::Java.Lang.Object, IGameBuoyService
	{
        /// <summary>
        /// Lookup table for the interface class, used by the Validate check and as ManagedPeerType.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService", typeof(IGameBuoyServiceInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class. This instance owns it, frees it
        /// in Dispose, and also returns it as ThresholdClass.
        /// </summary>
        private IntPtr class_ref;
        private static Delegate cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_;
        /// <summary>
        /// Method IDs looked up lazily on class_ref and cached per instance; zero means not yet
        /// looked up.
        /// </summary>
        private IntPtr id_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_;
        private IntPtr id_asBinder;

        /// <summary>
        /// Interface class handle used by Validate. It differs from class_ref, which is the
        /// object's concrete class.
        /// </summary>
        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a raw handle as IGameBuoyService through the runtime's peer lookup; transfer says
        /// who owns the reference.
        /// </summary>
        public static IGameBuoyService GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IGameBuoyService>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement the
        /// interface never becomes a peer. Instead it is rejected with an InvalidCastException that
        /// names its actual class.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.galvorio.gamebox.plugin.gameservice.service.IGameBuoyService"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
        /// again, then lets the base release the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// After Validate, gets the object's class as a local reference and promotes it to a global
        /// one that outlives this call. It then deletes the local one so local references do not
        /// pile up.
        /// </summary>
        public IGameBuoyServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Caches the delegate through which Java request calls reach n_Request.
        /// </summary>
        private static Delegate GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_Handler()
        {
            if (cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_ == null)
                cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_Request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_);
            return cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_;
        }

        /// <summary>
        /// Resolves the peer as the interface and both arguments without taking their references,
        /// then calls Request on the peer.
        /// </summary>
        private static void n_Request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.IGameBuoyService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.RequestInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Request(p0, p1);
        }

        /// <summary>
        /// Takes the method ID from the object's own class on the first call and reuses it
        /// afterwards; arguments go as handles, zero for null.
        /// </summary>
        public unsafe void Request(global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.RequestInfo p0, global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallback p1)
        {
            if (id_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_ == IntPtr.Zero)
                id_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_ = JNIEnv.GetMethodID(class_ref, "request", "(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/gamebox/plugin/gameservice/service/ICallback;)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_, __args);
        }

        /// <summary>
        /// Same lazy caching as the request handler, but the delegate is stored as object and cast
        /// on return.
        /// </summary>
        private static object _cb_asBinder;
        private static Delegate GetAsBinderHandler()
        {
            if (_cb_asBinder == null)
                _cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return (Delegate)_cb_asBinder;
        }

        /// <summary>
        /// Returns the peer's binder as a new local reference for the Java caller.
        /// </summary>
        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.IGameBuoyService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder());
        }

        /// <summary>
        /// Caches the asBinder method ID and wraps the returned local reference, which the wrapper
        /// then owns.
        /// </summary>
        public global::Android.OS.IBinder AsBinder()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }
    }
}

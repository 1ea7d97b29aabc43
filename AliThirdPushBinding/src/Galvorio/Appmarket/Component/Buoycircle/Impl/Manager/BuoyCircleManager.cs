/*
 * Exposes a Java class to managed code as a .NET peer object and lets Java calls to its methods
 * reach managed overrides in subclasses. Each Java method is covered by three pieces: a public
 * virtual method that packs its arguments into a JniArgumentValue array and invokes the Java
 * method by a "name.signature" key; a static getter that lazily builds and caches a native
 * callback delegate; and a static n_ callback that turns raw JNI handles back into managed objects
 * and calls the virtual method. The Register attributes tie each Java name and signature to these
 * pieces, and every path goes through the shared static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;
using Com.Galvorio.Appmarket.Component.Buoycircle.Api;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager
{
    /// <summary>
    /// Maps this type to the Java class path. DoNotGenerateAcw = true means no Android Callable
    /// Wrapper is produced for this type itself, because the Java class it binds already exists.
    /// </summary>
    [Register("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyCircleManager", DoNotGenerateAcw = true)]
    public class BuoyCircleManager : Java.Lang.Object, IBuoyCircleControl
    {
        /// <summary>
        /// Cached native callback delegates, one per Java method signature. Each stays null until
        /// its handler getter first runs, then is reused. The two createBuoyCircle overloads differ
        /// in signature, so each needs its own field.
        /// </summary>
        static System.Delegate cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
        static System.Delegate cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
        static System.Delegate cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        static System.Delegate cb_performDestroy;
        static System.Delegate cb_removeBuoyCircle;
        static System.Delegate cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
        static System.Delegate cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;

        /// <summary>
        /// JNI class handle for the bound Java class, read from _members rather than looked up on
        /// each access.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// represents. The runtime uses them when dispatching calls made on instances of managed
        /// subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer argument
        /// says whether this wrapper takes over the JNI reference or leaves its owner responsible
        /// for it.
        /// </summary>
        protected BuoyCircleManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object. The base call receives a zero handle, so this body is what
        /// actually attaches one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe BuoyCircleManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set at this point, for example when the runtime builds the
            // peer for an existing Java object. Creating a second Java object would then replace
            // it, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance receives GetType(), not this class, so a managed subclass is
            // created as its own Java type. The handle is attached between StartCreateInstance and
            // FinishCreateInstance so the peer is bound before the Java constructor finishes.
            Java.Interop.JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands the local reference to this peer, which keeps its own
            // reference and releases the local one.
            SetHandle(native__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Each read makes a fresh JNI call to the static getInstance method and wraps the returned
        /// reference, taking ownership of that local reference. No result is cached on the managed
        /// side.
        /// </summary>
        public static unsafe BuoyCircleManager Instance
        {
            [Register("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyCircleManager;", "GetGetInstanceHandler")]
            get
            {
                return Java.Lang.Object.GetObject<BuoyCircleManager>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyCircleManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Named by the third argument of the matching Register attribute. The runtime calls it to
        /// get the delegate it registers as the native method. The delegate is built once and then
        /// returned from the cache field.
        /// </summary>
        static Delegate GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler()
        {
            if (cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
                cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
            return cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
        }

        /// <summary>
        /// Entry point for Java calls. DoNotTransfer is used because the references belong to the
        /// Java caller for the duration of the call. The call goes through the virtual method, so a
        /// managed override runs instead of bouncing straight back to Java.
        /// </summary>
        static void n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo>(native_appInfo, JniHandleOwnership.DoNotTransfer);
            __this.CreateBuoyCircle(context, appInfo);
        }

        [Register("createBuoyCircle", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
        public virtual unsafe void CreateBuoyCircle(global::Android.Content.Context context, Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo)
        {
            // The "name.signature" string is the key _members uses to find and cache the JNI
            // method ID.
            const string __id = "createBuoyCircle.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V";
            // The argument array lives on the stack only for this call. A null context or appInfo
            // is sent as IntPtr.Zero, which Java receives as null.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            __args[0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
            __args[1] = new Java.Interop.JniArgumentValue((appInfo == null) ? IntPtr.Zero : ((Java.Lang.Object)appInfo).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // The KeepAlive calls keep the wrappers reachable until the JNI call returns. Without
            // them, a wrapper could be collected and its handle released while Java is still using
            // it.
            GC.KeepAlive(context);
            GC.KeepAlive(appInfo);
        }

        static Delegate GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler()
        {
            // Same lazy caching as the two-argument overload, but with a delegate type that
            // carries the extra int.
            if (cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I == null)
                cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I);
            return cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
        }

        static void n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo, int createMode)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo>(native_appInfo, JniHandleOwnership.DoNotTransfer);
            // The int arrives as a plain value, so unlike the objects it needs no handle lookup.
            __this.CreateBuoyCircle(context, appInfo, createMode);
        }

        [Register("createBuoyCircle", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V", "GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler")]
        public virtual unsafe void CreateBuoyCircle(global::Android.Content.Context context, Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo, int createMode)
        {
            const string __id = "createBuoyCircle.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
            __args[0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
            __args[1] = new Java.Interop.JniArgumentValue((appInfo == null) ? IntPtr.Zero : ((Java.Lang.Object)appInfo).Handle);
            __args[2] = new Java.Interop.JniArgumentValue(createMode);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(context);
            GC.KeepAlive(appInfo);
        }

        static Delegate GetGetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_GetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
            return cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the managed result directly as the JNI int return value.
        /// </summary>
        static int n_GetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appId, IntPtr native_packageName)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            // The Java strings are copied into managed strings. The Java caller still owns the
            // original references.
            string appId = JNIEnv.GetString(native_appId, JniHandleOwnership.DoNotTransfer);
            string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetBuoyHideMode(context, appId, packageName);
            return __ret;
        }

        [Register("getBuoyHideMode", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "GetGetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe int GetBuoyHideMode(global::Android.Content.Context context, string appId, string packageName)
        {
            const string __id = "getBuoyHideMode.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I";
            // NewString creates JNI local references that nothing else releases, so this method
            // deletes them itself once the call returns.
            IntPtr native_appId = JNIEnv.NewString(appId);
            IntPtr native_packageName = JNIEnv.NewString(packageName);
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
            __args[0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
            __args[1] = new Java.Interop.JniArgumentValue(native_appId);
            __args[2] = new Java.Interop.JniArgumentValue(native_packageName);
            // The result is read first and then returned after the cleanup, so freeing the local
            // references cannot affect it.
            int __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            JNIEnv.DeleteLocalRef(native_appId);
            JNIEnv.DeleteLocalRef(native_packageName);
            // Only context needs KeepAlive here: the strings were sent as fresh Java copies, not
            // as managed wrappers.
            GC.KeepAlive(context);
            return __rm;
        }

        static Delegate GetPerformDestroyHandler()
        {
            // The callback takes only the environment and the instance, so the delegate type is
            // Action<IntPtr, IntPtr>.
            if (cb_performDestroy == null)
                cb_performDestroy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PerformDestroy);
            return cb_performDestroy;
        }

        static void n_PerformDestroy(IntPtr jnienv, IntPtr native__this)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PerformDestroy();
        }

        [Register("performDestroy", "()V", "GetPerformDestroyHandler")]
        public virtual unsafe void PerformDestroy()
        {
            const string __id = "performDestroy.()V";
            // With no arguments, null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate GetRemoveBuoyCircleHandler()
        {
            // Cached the same way as the other handlers, on its own field.
            if (cb_removeBuoyCircle == null)
                cb_removeBuoyCircle = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RemoveBuoyCircle);
            return cb_removeBuoyCircle;
        }

        static void n_RemoveBuoyCircle(IntPtr jnienv, IntPtr native__this)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveBuoyCircle();
        }

        [Register("removeBuoyCircle", "()V", "GetRemoveBuoyCircleHandler")]
        public virtual unsafe void RemoveBuoyCircle()
        {
            const string __id = "removeBuoyCircle.()V";
            // Like PerformDestroy, this takes no arguments and passes null for the array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate GetSetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_Handler()
        {
            if (cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ == null)
                cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_);
            return cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
        }

        static void n_SetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_buoyBIHandler)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The interface is resolved from the handle, so a Java implementation arrives as a
            // managed wrapper typed to IBuoyBIHandler.
            Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler buoyBIHandler = Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler>(native_buoyBIHandler, JniHandleOwnership.DoNotTransfer);
            __this.SetBuoyBIHandler(buoyBIHandler);
        }

        [Register("setBuoyBIHandler", "(Lcom/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler;)V", "GetSetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_Handler")]
        public virtual unsafe void SetBuoyBIHandler(Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler buoyBIHandler)
        {
            const string __id = "setBuoyBIHandler.(Lcom/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler;)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // The interface is cast to Java.Lang.Object to get its handle. An implementation that
            // does not derive from Java.Lang.Object makes this cast throw InvalidCastException
            // before any JNI call happens. A null handler is sent as IntPtr.Zero.
            __args[0] = new Java.Interop.JniArgumentValue((buoyBIHandler == null) ? IntPtr.Zero : ((Java.Lang.Object)buoyBIHandler).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // Keeps the handler's wrapper alive until the Java call has taken its own reference.
            GC.KeepAlive(buoyBIHandler);
        }

        static Delegate GetSetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_Handler()
        {
            if (cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ == null)
                cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_);
            return cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;
        }

        static void n_SetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            BuoyCircleManager __this = Java.Lang.Object.GetObject<BuoyCircleManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As with the other callbacks, the managed wrapper is typed by the interface, and the
            // Java caller keeps ownership of the reference.
            Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack callback = Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.SetSwitchGameAccountCallBack(callback);
        }

        [Register("setSwitchGameAccountCallBack", "(Lcom/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack;)V", "GetSetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_Handler")]
        public virtual unsafe void SetSwitchGameAccountCallBack(Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack callback)
        {
            const string __id = "setSwitchGameAccountCallBack.(Lcom/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack;)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // The same Java.Lang.Object cast rule applies: the callback must derive from
            // Java.Lang.Object, or this line throws. A null callback is sent as IntPtr.Zero.
            __args[0] = new Java.Interop.JniArgumentValue((callback == null) ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(callback);
        }

        /// <summary>
        /// The single table every member above depends on: it holds the Java class reference and
        /// the cached method IDs. As a static readonly field, it is set up once during type
        /// initialization, before any member uses it.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyCircleManager", typeof(BuoyCircleManager));

        /// <summary>
        /// Register maps each constant to a Java field name. Because these are C# consts, callers
        /// compile their values (0, 1 and 2) directly into their own code instead of reading them
        /// from Java at run time.
        /// </summary>
        public static class InterfaceConsts
        {
            [Register("CREATE_FORCE_SHOW")]
            public const int CreateForceShow = 2;
            [Register("CREATE_HIDE_MODE")]
            public const int CreateHideMode = 1;
            [Register("DEFAULT")]
            public const int Default = 0;
        }
    }
}

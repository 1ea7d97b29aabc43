/*
 * Exposes the Java class com/coloros/mcssdk/PushService to .NET as a managed peer, so C# code can
 * create it, call its methods and override them. Calls made from C# are packed into JNI argument
 * arrays and sent to the Java virtual methods through the shared _members table. Calls made from
 * Java into an overridden method come back through the static n_ callbacks, which the runtime
 * finds by the connector names in each Register attribute. Each callback delegate is built on
 * first request and cached in a static field. The three ProcessMessage overloads differ only by
 * the message type in their JNI signature.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Coloros.Mcssdk
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from generating a Java wrapper class for this type, since
    /// the Java class it binds already exists.
    /// </summary>
    [Register("com/coloros/mcssdk/PushService", DoNotGenerateAcw = true)]
    public class PushService : Android.App.Service, Com.Coloros.Mcssdk.Callback.IMessageCallback
    {
        /// <summary>
        /// Handle of the Java class object, read from the JNI type that _members resolves.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType let the JNI layer tell an instance of this exact type
        /// from a managed subclass. For a subclass, base calls go non-virtually to the Java method,
        /// so an override that calls base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Shared by every member below: it caches the Java class and method IDs, keyed by the JNI
        /// name and signature strings.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/coloros/mcssdk/PushService", typeof(PushService));

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; the transfer value says
        /// whether the wrapper takes over the given reference.
        /// </summary>
        protected PushService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PushService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle means the Java object already exists, for example when Java
            // created it and the runtime is activating its managed peer, so no second Java object
            // is made.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() lets a managed subclass have its own Java type created instead of
            // the base class.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // Takes ownership of the new local reference, so the peer keeps its own reference to
            // the Java object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object that SetHandle bound to this
            // wrapper.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the onBind callback, reused after the first lookup.
        /// </summary>
        static Delegate cb_onBind_Landroid_content_Intent_;

        /// <summary>
        /// Named in the Register attribute on OnBind, so the runtime calls it to get the native
        /// entry point when a subclass overrides OnBind.
        /// </summary>
        static Delegate GetOnBind_Landroid_content_Intent_Handler()
        {
            if (cb_onBind_Landroid_content_Intent_ == null)
                cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnBind_Landroid_content_Intent_);
            return cb_onBind_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point for Java calling onBind on an object whose managed type overrides OnBind;
        /// converts the raw JNI handles to managed objects and dispatches virtually.
        /// </summary>
        static IntPtr n_OnBind_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the JNI arguments are references owned by the calling
            // Java frame, not by this wrapper.
            var __this = GetObject<Com.Coloros.Mcssdk.PushService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Android.Content.Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The IBinder result goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.OnBind(p0));
        }

        [Register("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
        public unsafe override Android.OS.IBinder OnBind(Android.Content.Intent p0)
        {
            const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null intent is passed to Java as a zero handle.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // TransferLocalRef makes the wrapper own the returned local reference, so it is
            // released rather than leaked.
            var __r = Java.Lang.Object.GetObject<Android.OS.IBinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the intent wrapper, and so its handle, alive until the JNI call has returned.
            GC.KeepAlive(p0);
            return __r;
        }

        /// <summary>
        /// Cached callback delegate for the AppMessage overload of processMessage.
        /// </summary>
        static Delegate cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_;

        static Delegate GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_Handler()
        {
            if (cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_ == null)
                cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_);
            return cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_;
        }

        /// <summary>
        /// Java-to-managed entry for processMessage with an AppMessage. It resolves the overload by
        /// the static type of p1, so the managed AppMessage overload is the one called.
        /// </summary>
        static void n_ProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<Com.Coloros.Mcssdk.PushService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<Com.Coloros.Mcssdk.Mode.AppMessage>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ProcessMessage(p0, p1);
        }

        /// <summary>
        /// The JNI signature in __id picks the Java overload that takes AppMessage, since all three
        /// overloads share one method name.
        /// </summary>
        [Register("processMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/AppMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_Handler")]
        public virtual unsafe void ProcessMessage(Android.Content.Context p0, Com.Coloros.Mcssdk.Mode.AppMessage p1)
        {
            const string __id = "processMessage.(Landroid/content/Context;Lcom/coloros/mcssdk/mode/AppMessage;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            // Dispatched virtually in Java, so a Java subclass override of processMessage also
            // runs.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // Both arguments are kept alive until the call returns so their handles stay valid
            // during it.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Cached callback delegate for the CommandMessage overload.
        /// </summary>
        static Delegate cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_;

        static Delegate GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_Handler()
        {
            if (cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_ == null)
                cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_);
            return cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_;
        }

        /// <summary>
        /// Same path as the AppMessage callback, but it wraps p1 as a CommandMessage so the
        /// matching managed overload is chosen.
        /// </summary>
        static void n_ProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<Com.Coloros.Mcssdk.PushService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<Com.Coloros.Mcssdk.Mode.CommandMessage>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ProcessMessage(p0, p1);
        }

        /// <summary>
        /// Sends a CommandMessage to the Java processMessage overload for that type; null arguments
        /// become zero handles.
        /// </summary>
        [Register("processMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/CommandMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_Handler")]
        public virtual unsafe void ProcessMessage(Android.Content.Context p0, Com.Coloros.Mcssdk.Mode.CommandMessage p1)
        {
            const string __id = "processMessage.(Landroid/content/Context;Lcom/coloros/mcssdk/mode/CommandMessage;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Cached callback delegate for the SptDataMessage overload.
        /// </summary>
        static Delegate cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_;

        static Delegate GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_Handler()
        {
            if (cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_ == null)
                cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_);
            return cb_processMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_;
        }

        /// <summary>
        /// Same path as the other processMessage callbacks, wrapping p1 as an SptDataMessage.
        /// </summary>
        static void n_ProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<Com.Coloros.Mcssdk.PushService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<Com.Coloros.Mcssdk.Mode.SptDataMessage>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ProcessMessage(p0, p1);
        }

        /// <summary>
        /// Sends an SptDataMessage to the matching Java overload, selected by the signature string
        /// in __id.
        /// </summary>
        [Register("processMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/SptDataMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_Handler")]
        public virtual unsafe void ProcessMessage(Android.Content.Context p0, Com.Coloros.Mcssdk.Mode.SptDataMessage p1)
        {
            const string __id = "processMessage.(Landroid/content/Context;Lcom/coloros/mcssdk/mode/SptDataMessage;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // Keeps both wrappers alive until after the Java call, as in the other overloads.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

    }
}

/*
 * Wraps a Java handler that implements IBDDataHandler, whose handle method takes an integer type,
 * a Bundle and an event handler and returns a boolean. Managed calls to Handle go to Java by
 * virtual dispatch. When Java calls handle on an object whose class overrides Handle in managed
 * code, the call comes in through n_Handle_..., whose delegate is built on first use by the
 * Get...Handler method named in Handle's Register attribute. That callback wraps the three Java
 * arguments and calls the virtual Handle, so the override runs.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Fenvadex.Sdk.Account.Common.Api;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Base;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Share {
    [Register("com/fenvadex/sdk/account/open/aweme/share/ShareDataHandler", DoNotGenerateAcw = true)]
    public class ShareDataHandler : global::Java.Lang.Object, Com.Fenvadex.Sdk.Account.Common.Api.IBDDataHandler {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/share/ShareDataHandler", typeof(ShareDataHandler));

        /// <summary>
        /// Caches the callback delegate for handle so it is built at most once per cached value.
        /// </summary>
        private static Delegate cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handler; transfer decides whether this wrapper takes ownership of
        /// the reference.
        /// </summary>
        protected ShareDataHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ShareDataHandler() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (base.Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetHandle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler() {
            // The delegate is built on the first request and reused for every later request.
            if (cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
                cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>)n_Handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
            return cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        }

        private static bool n_Handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_(IntPtr jnienv, IntPtr native__this, int type, IntPtr native_bundle, IntPtr native_eventHandler) {
            // All three lookups use DoNotTransfer because the references belong to the Java
            // caller; a zero bundle or handler handle gives null.
            ShareDataHandler __this = global::Java.Lang.Object.GetObject<ShareDataHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Bundle bundle = global::Java.Lang.Object.GetObject<Bundle>(native_bundle, JniHandleOwnership.DoNotTransfer);
            IBDApiEventHandler eventHandler = global::Java.Lang.Object.GetObject<IBDApiEventHandler>(native_eventHandler, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual Handle, so a managed override runs instead of dispatching straight
            // back to Java.
            return __this.Handle(type, bundle, eventHandler);
        }

        [Register("handle", "(ILandroid/os/Bundle;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler")]
        public virtual unsafe bool Handle(int type, Bundle bundle, IBDApiEventHandler eventHandler) {
            // Three slots in signature order: slot 0 holds type by value, slot 1 the bundle
            // handle, and slot 2 the event handler handle, each zero when null.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(type);
            __args[1] = new JniArgumentValue(bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object)bundle).Handle);
            __args[2] = new JniArgumentValue(eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object)eventHandler).Handle);
            // Virtual dispatch on the Java side means a Java subclass's handle runs if the object
            // is one.
            bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("handle.(ILandroid/os/Bundle;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", this, __args);
            // Both objects must outlive the call, since Java only received their raw handles
            // through the argument array.
            GC.KeepAlive(bundle);
            GC.KeepAlive(eventHandler);
            return __ret;
        }
    }
}

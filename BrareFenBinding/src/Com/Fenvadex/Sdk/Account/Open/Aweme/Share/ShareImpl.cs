/*
 * Wraps the Java ShareImpl, built from a Context and a BDOpenConfig, with two virtual operations.
 * HandleShareIntent passes an Intent and an event handler to Java, and Share passes three strings
 * and a Share.Request; both return Java's boolean result. Each operation has a matching callback
 * pair, a cached delegate and an n_ method, so Java calls on an object whose class overrides them
 * in managed code reach those overrides. Strings for Share become Java local references before the
 * call and are released in a finally block.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Fenvadex.Sdk.Account.Common.Api;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Base;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Share;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Share {
    [Register("com/fenvadex/sdk/account/open/aweme/share/ShareImpl", DoNotGenerateAcw = true)]
    public class ShareImpl : global::Java.Lang.Object {
        /// <summary>
        /// Resolves the Java ShareImpl class once; the constructor and both methods are looked up
        /// through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/share/ShareImpl", typeof(ShareImpl));

        /// <summary>
        /// Each of these caches the delegate for one Java method, built on first request by its
        /// Get...Handler method.
        /// </summary>
        private static Delegate cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        private static Delegate cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_;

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

        protected ShareImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/fenvadex/sdk/account/bdopen/impl/BDOpenConfig;)V", "")]
        public unsafe ShareImpl(Context context, global::Com.Fenvadex.Sdk.Account.Bdopen.Impl.BDOpenConfig sConfig) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A handle set before this point means Java already created the object, so no new
            // instance is allocated.
            if (base.Handle != IntPtr.Zero)
                return;

            // Two slots in signature order: the context handle first, then the config handle, each
            // zero when null.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            __args[1] = new JniArgumentValue(sConfig == null ? IntPtr.Zero : sConfig.Handle);
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/fenvadex/sdk/account/bdopen/impl/BDOpenConfig;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/fenvadex/sdk/account/bdopen/impl/BDOpenConfig;)V", this, __args);
            // Both arguments stay alive until construction has finished, because Java only had
            // their raw handles.
            GC.KeepAlive(context);
            GC.KeepAlive(sConfig);
        }

        private static Delegate GetHandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler() {
            // Built on the first request, then reused, so the same delegate backs every
            // registration of handleShareIntent.
            if (cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
                cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_HandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
            return cb_handleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        }

        private static bool n_HandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_eventHandler) {
            // The intent and handler references stay with the Java caller (DoNotTransfer); zero
            // handles become null.
            ShareImpl __this = global::Java.Lang.Object.GetObject<ShareImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Intent intent = global::Java.Lang.Object.GetObject<Intent>(native_intent, JniHandleOwnership.DoNotTransfer);
            IBDApiEventHandler eventHandler = global::Java.Lang.Object.GetObject<IBDApiEventHandler>(native_eventHandler, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method so a managed override of HandleShareIntent handles the Java
            // call.
            return __this.HandleShareIntent(intent, eventHandler);
        }

        [Register("handleShareIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler")]
        public virtual unsafe bool HandleShareIntent(Intent intent, IBDApiEventHandler eventHandler) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(intent == null ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
            __args[1] = new JniArgumentValue(eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object)eventHandler).Handle);
            // Dispatched virtually in Java, so a Java subclass's handleShareIntent runs if the
            // object is one.
            bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("handleShareIntent.(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", this, __args);
            GC.KeepAlive(intent);
            GC.KeepAlive(eventHandler);
            return __ret;
        }

        private static Delegate GetShare_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_Handler() {
            // Built on the first request and cached for later ones, like the handleShareIntent
            // delegate.
            if (cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ == null)
                cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_Share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_);
            return cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_;
        }

        private static bool n_Share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_(IntPtr jnienv, IntPtr native__this, IntPtr native_localEntry, IntPtr native_remotePackageName, IntPtr native_remoteRequestEntry, IntPtr native_request) {
            ShareImpl __this = global::Java.Lang.Object.GetObject<ShareImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the text but leaves the three Java string
            // references to the caller.
            string localEntry = JNIEnv.GetString(native_localEntry, JniHandleOwnership.DoNotTransfer);
            string remotePackageName = JNIEnv.GetString(native_remotePackageName, JniHandleOwnership.DoNotTransfer);
            string remoteRequestEntry = JNIEnv.GetString(native_remoteRequestEntry, JniHandleOwnership.DoNotTransfer);
            global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request request = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request>(native_request, JniHandleOwnership.DoNotTransfer);
            // Passes the converted strings and request to the virtual Share, so a managed override
            // receives managed types.
            return __this.Share(localEntry, remotePackageName, remoteRequestEntry, request);
        }

        [Register("share", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenvadex/sdk/account/open/aweme/share/Share$Request;)Z", "GetShare_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_Handler")]
        public virtual unsafe bool Share(string localEntry, string remotePackageName, string remoteRequestEntry, global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request request) {
            // The three Java strings are created before the try block, and every one is deleted in
            // the finally block.
            IntPtr native_localEntry = JNIEnv.NewString(localEntry);
            IntPtr native_remotePackageName = JNIEnv.NewString(remotePackageName);
            IntPtr native_remoteRequestEntry = JNIEnv.NewString(remoteRequestEntry);
            bool __ret;
            try {
                // Four slots in signature order: the three string handles, then the request
                // handle, which is zero when request is null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_localEntry);
                __args[1] = new JniArgumentValue(native_remotePackageName);
                __args[2] = new JniArgumentValue(native_remoteRequestEntry);
                __args[3] = new JniArgumentValue(request == null ? IntPtr.Zero : request.Handle);
                __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("share.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenvadex/sdk/account/open/aweme/share/Share$Request;)Z", this, __args);
            } finally {
                // The local references are deleted even if the Java call throws, so repeated calls
                // do not fill the thread's local reference table.
                JNIEnv.DeleteLocalRef(native_localEntry);
                JNIEnv.DeleteLocalRef(native_remotePackageName);
                JNIEnv.DeleteLocalRef(native_remoteRequestEntry);
            }
            // The request's raw handle was in the arguments, so the request is kept alive until
            // the Java call has returned.
            GC.KeepAlive(request);
            return __ret;
        }
    }
}

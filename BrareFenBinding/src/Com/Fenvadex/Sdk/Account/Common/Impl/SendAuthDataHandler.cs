/*
 * Wraps the Java class SendAuthDataHandler, which implements IBDDataHandler, so C# can create it
 * and call its handle method, and Java calls to handle can reach a C# override. A call from C#
 * goes through Handle, which packs an int type, a Bundle and an event handler into JNI arguments
 * and invokes the Java method. A call from Java arrives through the delegate returned by
 * GetHandle…Handler, whose target n_Handle… turns the raw handles into managed objects and calls
 * the virtual Handle. Every JNI lookup goes through the single static _members table.
 */
using Android.Runtime;
using Android.OS;
using Java.Interop;
using System;

namespace Com.Fenvadex.Sdk.Account.Common.Impl
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.impl']/class[@name='SendAuthDataHandler']"
    [global::Android.Runtime.Register("com/fenvadex/sdk/account/common/impl/SendAuthDataHandler", DoNotGenerateAcw=true)]
    public class SendAuthDataHandler : global::Java.Lang.Object, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDDataHandler
    {
        /// <summary>
        /// Caches the delegate built on first request so that later requests return the same
        /// object.
        /// </summary>
        static Delegate? cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        internal static new IntPtr class_ref {
            get {
                // Raw JNI handle of the Java class, taken from the shared member table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Supplies the shared member table to the Java.Lang.Object base, so its lookups
            // resolve against this Java class.
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            // The threshold class and type tell the base which Java class and managed type this
            // binding level corresponds to.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer decides whether the wrapper takes
        /// ownership of the reference.
        /// </summary>
        protected SendAuthDataHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.impl']/class[@name='SendAuthDataHandler']/constructor[@name='SendAuthDataHandler' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SendAuthDataHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this instance, creating another would give one
            // managed peer two Java objects.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passes GetType() rather than this class, so when a subclass is constructed the
            // lookup uses the subclass's type.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // The wrapper takes over the local reference returned by the start call.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the no-argument Java constructor. It comes after SetHandle so the managed peer
            // is already bound when Java code runs.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// This method is named in the Register attribute on Handle, and the runtime calls it to
        /// obtain the native callback for Java's handle.
        /// </summary>
        static Delegate GetHandle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler ()
        {
            if (cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
                cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_Handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
            return cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        }

        static bool n_Handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_bundle, IntPtr native_eventHandler)
        {
            // DoNotTransfer because these references belong to the calling JNI frame. The !
            // asserts that this and the bundle are non-null.
            var __this = global::Java.Lang.Object.GetObject<Com.Fenvadex.Sdk.Account.Common.Impl.SendAuthDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!;
            // There is no ! here, so a null event handler arrives at Handle as null.
            var eventHandler = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a C# override receives the call from Java.
            bool __ret = __this.Handle (type, bundle, eventHandler);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.impl']/class[@name='SendAuthDataHandler']/method[@name='handle' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.fenvadex.sdk.account.common.api.BDApiEventHandler']]"
        [global::Android.Runtime.Register ("handle", "(ILandroid/os/Bundle;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler")]
        public virtual unsafe bool Handle (int type, global::Android.OS.Bundle? bundle, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler? eventHandler)
        {
            // JNI signature: int (I), Bundle, BDApiEventHandler, returning boolean (Z).
            const string __id = "handle.(ILandroid/os/Bundle;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z";

            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (type);
            // A null argument becomes IntPtr.Zero, which Java receives as null.
            __args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
            __args [2] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // __args holds only raw handles, so these calls keep the wrappers from being collected
            // before the Java call has returned.
            GC.KeepAlive (bundle);
            GC.KeepAlive (eventHandler);
            return __rm;
        }

        /// <summary>
        /// Built from the Java class name and the managed type. class_ref, JniPeerMembers, the
        /// threshold properties, construction and Handle all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/impl/SendAuthDataHandler", typeof (SendAuthDataHandler));
    }
}

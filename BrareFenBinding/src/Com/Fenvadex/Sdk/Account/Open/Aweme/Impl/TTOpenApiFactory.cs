/*
 * Exposes two static Java entry points to managed code: Create turns an Android context into an
 * ITTOpenApi object, and Init hands a BDOpenConfig to Java and returns Java's boolean result. Each
 * call packs its argument into a one-slot, stack-allocated JNI argument array, using a zero handle
 * for null. It then invokes the static Java method by its "name.signature" key and keeps the
 * managed argument alive until the call has returned.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Api;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Impl {
    [Register("com/fenvadex/sdk/account/open/aweme/impl/TTOpenApiFactory", DoNotGenerateAcw = true)]
    public class TTOpenApiFactory : global::Java.Lang.Object {
        /// <summary>
        /// Resolves the Java class once for this type; every constructor and method call below is
        /// looked up through it by a "name.signature" key.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/impl/TTOpenApiFactory", typeof(TTOpenApiFactory));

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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected TTOpenApiFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TTOpenApiFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A handle is already set when Java created the object and is only being wrapped, so
            // no second Java instance may be made here.
            if (base.Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("create", "(Landroid/content/Context;)Lcom/fenvadex/sdk/account/open/aweme/api/TTOpenApi;", "")]
        public static unsafe ITTOpenApi Create(Context context) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/content/Context;)Lcom/fenvadex/sdk/account/open/aweme/api/TTOpenApi;", __args);
            // TransferLocalRef lets the wrapper take over the local reference Java returned, so it
            // is released rather than left in the local reference table.
            ITTOpenApi __ret = global::Java.Lang.Object.GetObject<ITTOpenApi>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps context from being collected, and its handle freed, while Java may still be
            // using the raw handle passed in the arguments.
            GC.KeepAlive(context);
            return __ret;
        }

        [Register("init", "(Lcom/fenvadex/sdk/account/bdopen/impl/BDOpenConfig;)Z", "")]
        public static unsafe bool Init(global::Com.Fenvadex.Sdk.Account.Bdopen.Impl.BDOpenConfig config) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
            bool __ret = _members.StaticMethods.InvokeBooleanMethod("init.(Lcom/fenvadex/sdk/account/bdopen/impl/BDOpenConfig;)Z", __args);
            GC.KeepAlive(config);
            return __ret;
        }
    }
}

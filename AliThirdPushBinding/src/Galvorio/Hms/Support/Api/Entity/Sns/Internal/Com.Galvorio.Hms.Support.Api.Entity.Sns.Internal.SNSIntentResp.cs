/*
 * Wraps the Java class SNSIntentResp so managed code can create one and read or replace the
 * Android Intent it carries. Managed reads and writes of Intent become JNI calls through the
 * shared member table _members, which finds Java methods by name plus JNI signature. Calls in the
 * other direction, from Java into a managed subclass that overrides Intent, arrive through the n_
 * callbacks. The runtime finds those callbacks through the handler names given in the Register
 * attributes, and they forward to the managed property.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns.Internal
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
    /// produced for this type, because the Java class already exists.
    /// </summary>
    [Register("com/galvorio/hms/support/api/entity/sns/internal/SNSIntentResp", DoNotGenerateAcw = true)]
    public class SNSIntentResp : Java.Lang.Object, Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// One table per class, shared by every instance, that caches the Java class reference and
        /// the method IDs looked up by "name.signature" keys.
        /// </summary>
        new internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/internal/SNSIntentResp", typeof (SNSIntentResp));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the given reference.
        /// </summary>
        protected SNSIntentResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe SNSIntentResp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the runtime is binding this peer to a Java object built
            // on the Java side, so no second Java object may be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Allocate the Java object, adopt its local reference, then run the ()V
                // constructor; SetHandle must come before FinishCreateInstance, which needs this
                // bound to the new object.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        static Delegate cb_getIntent;

        static Delegate GetGetIntentHandler ()
        {
            // Built on first request and then cached, so the runtime gets the same delegate each
            // time it registers the native getIntent override.
            if (cb_getIntent == null)
                cb_getIntent = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetIntent));
            return cb_getIntent;
        }

        static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the Java caller still owns native__this; the wrapper must not
            // release it.
            var __this = Java.Lang.Object.GetObject<SNSIntentResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed property, which may be a subclass override, and hands Java a new
            // local reference to the result.
            return JNIEnv.ToLocalJniHandle (__this.Intent);
        }

        static Delegate cb_setIntent_Landroid_content_Intent_;

        static Delegate GetSetIntent_Landroid_content_Intent_Handler ()
        {
            if (cb_setIntent_Landroid_content_Intent_ == null)
                cb_setIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetIntent_Landroid_content_Intent_));
            return cb_setIntent_Landroid_content_Intent_;
        }

        static void n_SetIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SNSIntentResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Intent = p0;
        }

        public virtual unsafe global::Android.Content.Intent Intent {
            [Register ("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntent.()Landroid/content/Intent;", this, null);
                // TransferLocalRef lets the wrapper take over and release the local reference the
                // call returned; a null Java result comes back as null.
                return Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIntent", "(Landroid/content/Intent;)V", "GetSetIntent_Landroid_content_Intent_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Intent is passed as IntPtr.Zero, which Java receives as null.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setIntent.(Landroid/content/Intent;)V", this, __args);
                // Keeps the managed Intent, and with it the Java reference behind its handle,
                // alive until the Java call has returned.
                GC.KeepAlive (value);
            }
        }
    }
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns {
    [Register ("com/galvorio/hms/support/api/sns/IntentResult", DoNotGenerateAcw = true)]
    public class IntentResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/IntentResult", typeof (IntentResult));

        static Delegate cb_getIntent;
        static Delegate cb_setIntent_Landroid_content_Intent_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected IntentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe IntentResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (id, this, null);
        }

        static Delegate GetGetIntentHandler ()
        {
            if (cb_getIntent == null)
                cb_getIntent = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetIntent));
            return cb_getIntent;
        }

        static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<IntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.Intent);
        }

        static Delegate GetSetIntent_Landroid_content_Intent_Handler ()
        {
            if (cb_setIntent_Landroid_content_Intent_ == null)
                cb_setIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetIntent_Landroid_content_Intent_));
            return cb_setIntent_Landroid_content_Intent_;
        }

        static void n_SetIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = global::Java.Lang.Object.GetObject<IntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
            self.Intent = intent;
        }

        public virtual unsafe global::Android.Content.Intent Intent {
            [Register ("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler")]
            get {
                const string id = "getIntent.()Landroid/content/Intent;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIntent", "(Landroid/content/Intent;)V", "GetSetIntent_Landroid_content_Intent_Handler")]
            set {
                const string id = "setIntent.(Landroid/content/Intent;)V";
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
                GC.KeepAlive (value);
            }
        }
    }
}

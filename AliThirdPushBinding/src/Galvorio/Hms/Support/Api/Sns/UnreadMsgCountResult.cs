using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns {
    [Register ("com/galvorio/hms/support/api/sns/UnreadMsgCountResult", DoNotGenerateAcw = true)]
    public class UnreadMsgCountResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/UnreadMsgCountResult", typeof (UnreadMsgCountResult));

        static Delegate cb_getUnreadMsg;
        static Delegate cb_setUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected UnreadMsgCountResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe UnreadMsgCountResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (id, this, null);
        }

        static Delegate GetGetUnreadMsgHandler ()
        {
            if (cb_getUnreadMsg == null)
                cb_getUnreadMsg = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUnreadMsg));
            return cb_getUnreadMsg;
        }

        static IntPtr n_GetUnreadMsg (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<UnreadMsgCountResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.UnreadMsg);
        }

        static Delegate GetSetUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_Handler ()
        {
            if (cb_setUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_ == null)
                cb_setUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_));
            return cb_setUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_;
        }

        static void n_SetUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = global::Java.Lang.Object.GetObject<UnreadMsgCountResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var unreadMsg = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.UnreadMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
            self.UnreadMsg = unreadMsg;
        }

        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Sns.UnreadMsg UnreadMsg {
            [Register ("getUnreadMsg", "()Lcom/galvorio/hms/support/api/entity/sns/UnreadMsg;", "GetGetUnreadMsgHandler")]
            get {
                const string id = "getUnreadMsg.()Lcom/galvorio/hms/support/api/entity/sns/UnreadMsg;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.UnreadMsg> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUnreadMsg", "(Lcom/galvorio/hms/support/api/entity/sns/UnreadMsg;)V", "GetSetUnreadMsg_Lcom_galvorio_hms_support_api_entity_sns_UnreadMsg_Handler")]
            set {
                const string id = "setUnreadMsg.(Lcom/galvorio/hms/support/api/entity/sns/UnreadMsg;)V";
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
                GC.KeepAlive (value);
            }
        }
    }
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns {
    [Register ("com/galvorio/hms/support/api/sns/UserDataResult", DoNotGenerateAcw = true)]
    public class UserDataResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/UserDataResult", typeof (UserDataResult));

        static Delegate cb_getUserData;
        static Delegate cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected UserDataResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe UserDataResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (id, this, null);
        }

        static Delegate GetGetUserDataHandler ()
        {
            if (cb_getUserData == null)
                cb_getUserData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUserData));
            return cb_getUserData;
        }

        static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<UserDataResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (self.UserData);
        }

        static Delegate GetSetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_Handler ()
        {
            if (cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_ == null)
                cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_));
            return cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_;
        }

        static void n_SetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = global::Java.Lang.Object.GetObject<UserDataResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userData = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.UserData> (native_p0, JniHandleOwnership.DoNotTransfer);
            self.UserData = userData;
        }

        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Sns.UserData UserData {
            [Register ("getUserData", "()Lcom/galvorio/hms/support/api/entity/sns/UserData;", "GetGetUserDataHandler")]
            get {
                const string id = "getUserData.()Lcom/galvorio/hms/support/api/entity/sns/UserData;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.UserData> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUserData", "(Lcom/galvorio/hms/support/api/entity/sns/UserData;)V", "GetSetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_Handler")]
            set {
                const string id = "setUserData.(Lcom/galvorio/hms/support/api/entity/sns/UserData;)V";
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
                GC.KeepAlive (value);
            }
        }
    }
}

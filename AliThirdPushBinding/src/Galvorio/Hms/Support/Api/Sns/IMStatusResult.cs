using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns {
    [Register ("com/galvorio/hms/support/api/sns/IMStatusResult", DoNotGenerateAcw = true)]
    public class IMStatusResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/IMStatusResult", typeof (IMStatusResult));

        static Delegate cb_getImStatus;
        static Delegate cb_setImStatus_I;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected IMStatusResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe IMStatusResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (id, this, null);
        }

        static Delegate GetGetImStatusHandler ()
        {
            if (cb_getImStatus == null)
                cb_getImStatus = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetImStatus));
            return cb_getImStatus;
        }

        static int n_GetImStatus (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<IMStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ImStatus;
        }

        static Delegate GetSetImStatus_IHandler ()
        {
            if (cb_setImStatus_I == null)
                cb_setImStatus_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetImStatus_I));
            return cb_setImStatus_I;
        }

        static void n_SetImStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = global::Java.Lang.Object.GetObject<IMStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ImStatus = p0;
        }

        public virtual unsafe int ImStatus {
            [Register ("getImStatus", "()I", "GetGetImStatusHandler")]
            get {
                const string id = "getImStatus.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (id, this, null);
            }
            [Register ("setImStatus", "(I)V", "GetSetImStatus_IHandler")]
            set {
                const string id = "setImStatus.(I)V";
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
            }
        }
    }
}

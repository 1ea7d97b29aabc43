using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns {
    [Register ("com/galvorio/hms/support/api/sns/UserUnreadMsgCountResult", DoNotGenerateAcw = true)]
    public class UserUnreadMsgCountResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/UserUnreadMsgCountResult", typeof (UserUnreadMsgCountResult));

        static Delegate cb_getCount;
        static Delegate cb_setCount_I;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected UserUnreadMsgCountResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe UserUnreadMsgCountResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (id, this, null);
        }

        static Delegate GetGetCountHandler ()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetCount));
            return cb_getCount;
        }

        static int n_GetCount (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<UserUnreadMsgCountResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Count;
        }

        static Delegate GetSetCount_IHandler ()
        {
            if (cb_setCount_I == null)
                cb_setCount_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetCount_I));
            return cb_setCount_I;
        }

        static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = global::Java.Lang.Object.GetObject<UserUnreadMsgCountResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Count = p0;
        }

        public virtual unsafe int Count {
            [Register ("getCount", "()I", "GetGetCountHandler")]
            get {
                const string id = "getCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (id, this, null);
            }
            [Register ("setCount", "(I)V", "GetSetCount_IHandler")]
            set {
                const string id = "setCount.(I)V";
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
            }
        }
    }
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns {
    [Register ("com/galvorio/hms/support/api/sns/UserSearchResult", DoNotGenerateAcw = true)]
    public class UserSearchResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/UserSearchResult", typeof (UserSearchResult));

        static Delegate cb_getUserId;
        static Delegate cb_setUserId_J;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected UserSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe UserSearchResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (id, this, null);
        }

        static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetUserId));
            return cb_getUserId;
        }

        static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<UserSearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.UserId;
        }

        static Delegate GetSetUserId_JHandler ()
        {
            if (cb_setUserId_J == null)
                cb_setUserId_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_SetUserId_J));
            return cb_setUserId_J;
        }

        static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            var self = global::Java.Lang.Object.GetObject<UserSearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.UserId = p0;
        }

        public virtual unsafe long UserId {
            [Register ("getUserId", "()J", "GetGetUserIdHandler")]
            get {
                const string id = "getUserId.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (id, this, null);
            }
            [Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
            set {
                const string id = "setUserId.(J)V";
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
            }
        }
    }
}

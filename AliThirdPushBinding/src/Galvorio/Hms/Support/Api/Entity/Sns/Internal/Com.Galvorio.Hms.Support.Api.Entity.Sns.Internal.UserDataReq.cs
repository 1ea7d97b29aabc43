/*
 * Wraps the Java class UserDataReq, exposing a single 64-bit UserId read and written through the
 * Java getUserId and setUserId methods. Managed access becomes a JNI call through _members, and
 * the cached handler with its n_ callback sends Java calls to a managed subclass that overrides
 * UserId.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns.Internal
{
    /// <summary>
    /// Maps to the existing Java class; DoNotGenerateAcw means no Java wrapper class is made for
    /// this type.
    /// </summary>
    [Register("com/galvorio/hms/support/api/entity/sns/internal/UserDataReq", DoNotGenerateAcw = true)]
    public class UserDataReq : Java.Lang.Object, Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// Shared lookup table for the Java class and the UserId accessor method IDs.
        /// </summary>
        new internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/internal/UserDataReq", typeof (UserDataReq));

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
        /// Used by the runtime to wrap an existing Java UserDataReq.
        /// </summary>
        protected UserDataReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe UserDataReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the runtime has already bound this peer to a Java object, creation is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // The Java object is allocated and bound as this handle before its ()V constructor
                // runs in FinishCreateInstance.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        static Delegate cb_getUserId;

        static Delegate GetGetUserIdHandler ()
        {
            // Built once, on the first request, and reused afterwards for the getUserId
            // registration.
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, long> (n_GetUserId));
            return cb_getUserId;
        }

        static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<UserDataReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java receives the managed UserId as a jlong, so an override decides the value.
            return __this.UserId;
        }

        static Delegate cb_setUserId_J;

        static Delegate GetSetUserId_JHandler ()
        {
            if (cb_setUserId_J == null)
                cb_setUserId_J = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, long> (n_SetUserId_J));
            return cb_setUserId_J;
        }

        static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<UserDataReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UserId = p0;
        }

        public virtual unsafe long UserId {
            [Register ("getUserId", "()J", "GetGetUserIdHandler")]
            get {
                // "()J" means no arguments and a long result, read with the 64-bit invoke.
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getUserId.()J", this, null);
            }
            [Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The 64-bit value is passed unchanged as the one JNI argument.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUserId.(J)V", this, __args);
            }
        }
    }
}

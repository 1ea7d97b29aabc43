/*
 * Wraps the Java class UserDataResp so managed code can create one and get or set the UserData
 * object it holds. Managed access to UserData is forwarded through _members to the Java
 * getUserData and setUserData methods, and each result is wrapped as a managed UserData peer. Java
 * calls into a managed subclass override go through the cached handler delegates and the n_
 * callbacks, which turn JNI handles into managed peers and back.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns.Internal
{
    /// <summary>
    /// Binds this type to the existing Java class; DoNotGenerateAcw means no Java wrapper class is
    /// made for it.
    /// </summary>
    [Register("com/galvorio/hms/support/api/entity/sns/internal/UserDataResp", DoNotGenerateAcw = true)]
    public class UserDataResp : Java.Lang.Object, Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// Shared by all instances; holds the Java class reference and the cached method IDs.
        /// </summary>
        new internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/internal/UserDataResp", typeof (UserDataResp));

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
        /// Runtime constructor for wrapping a Java UserDataResp it already holds; transfer decides
        /// who releases javaReference.
        /// </summary>
        protected UserDataResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe UserDataResp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skip when a handle already exists, so the runtime's binding to a Java-created object
            // is kept.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Allocate the Java object, adopt the returned local reference, then invoke the
                // ()V constructor on it.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        static Delegate cb_getUserData;

        static Delegate GetGetUserDataHandler ()
        {
            // Cached after first creation so the runtime registers the same callback for
            // getUserData every time.
            if (cb_getUserData == null)
                cb_getUserData = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetUserData));
            return cb_getUserData;
        }

        static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<UserDataResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed property's result goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.UserData);
        }

        static Delegate cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_;

        static Delegate GetSetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_Handler ()
        {
            if (cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_ == null)
                cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_));
            return cb_setUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_;
        }

        static void n_SetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<UserDataResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the Java UserData argument to a managed peer; DoNotTransfer leaves the
            // reference with the Java caller.
            var p0 = Java.Lang.Object.GetObject<UserData> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UserData = p0;
        }

        public virtual unsafe UserData UserData {
            [Register ("getUserData", "()Lcom/galvorio/hms/support/api/entity/sns/UserData;", "GetGetUserDataHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserData.()Lcom/galvorio/hms/support/api/entity/sns/UserData;", this, null);
                // The wrapper adopts and later releases the returned local reference; a Java null
                // gives null.
                return Java.Lang.Object.GetObject<UserData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUserData", "(Lcom/galvorio/hms/support/api/entity/sns/UserData;)V", "GetSetUserData_Lcom_galvorio_hms_support_api_entity_sns_UserData_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // null maps to IntPtr.Zero, so Java receives a null UserData.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUserData.(Lcom/galvorio/hms/support/api/entity/sns/UserData;)V", this, __args);
                // Keeps value reachable until the Java setter returns, so its handle cannot be
                // released mid-call.
                GC.KeepAlive (value);
            }
        }
    }
}

/*
 * Wraps the Java class SnsSendMsgIntentReq and exposes three Java bean properties: the caller's
 * package name, a NeedResult flag read through isNeedResult, and an SnsMsg object. Every property
 * has the same shape. Its getter and setter call the Java accessor through _members by name and
 * JNI signature. A lazily cached handler delegate plus an n_ callback let Java calls reach an
 * override in a managed subclass. Strings are copied between a managed string and a Java string
 * each time they cross, the flag passes as a JNI boolean, and SnsMsg passes as its peer handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns.Internal
{
    /// <summary>
    /// DoNotGenerateAcw: the Java class already exists, so no Java wrapper class is made for this
    /// type.
    /// </summary>
    [Register("com/galvorio/hms/support/api/entity/sns/internal/SnsSendMsgIntentReq", DoNotGenerateAcw = true)]
    public class SnsSendMsgIntentReq : Java.Lang.Object, Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// Shared by all instances; caches the Java class and every method ID used below.
        /// </summary>
        new internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/internal/SnsSendMsgIntentReq", typeof (SnsSendMsgIntentReq));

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
        /// Lets the runtime wrap a Java instance it receives, for example one returned from a Java
        /// call.
        /// </summary>
        protected SnsSendMsgIntentReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe SnsSendMsgIntentReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Non-zero only when the runtime is binding this managed peer to a Java-created
            // object, in which case nothing more is built.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Creates the Java object for the runtime type and stores its reference before the
                // Java constructor runs in FinishCreateInstance.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        static Delegate cb_getCallerPackageName;

        static Delegate GetGetCallerPackageNameHandler ()
        {
            // Lazily created once and cached in cb_getCallerPackageName; the Register attribute on
            // the getter names this method so the runtime can find it.
            if (cb_getCallerPackageName == null)
                cb_getCallerPackageName = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetCallerPackageName));
            return cb_getCallerPackageName;
        }

        static IntPtr n_GetCallerPackageName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SnsSendMsgIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string into a new Java string whose local reference goes back
            // to the Java caller.
            return JNIEnv.NewString (__this.CallerPackageName);
        }

        static Delegate cb_setCallerPackageName_Ljava_lang_String_;

        static Delegate GetSetCallerPackageName_Ljava_lang_String_Handler ()
        {
            if (cb_setCallerPackageName_Ljava_lang_String_ == null)
                cb_setCallerPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetCallerPackageName_Ljava_lang_String_));
            return cb_setCallerPackageName_Ljava_lang_String_;
        }

        static void n_SetCallerPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SnsSendMsgIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking ownership of native_p0,
            // which the Java caller still holds.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CallerPackageName = p0;
        }

        public virtual unsafe string CallerPackageName {
            [Register ("getCallerPackageName", "()Ljava/lang/String;", "GetGetCallerPackageNameHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCallerPackageName.()Ljava/lang/String;", this, null);
                // Copies the returned Java string into a managed string and releases the local
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCallerPackageName", "(Ljava/lang/String;)V", "GetSetCallerPackageName_Ljava_lang_String_Handler")]
            set {
                // A fresh Java copy of value is made for each call; a null value gives
                // IntPtr.Zero, so Java receives null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCallerPackageName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Deletes the temporary Java string even if the Java call throws, so each set
                    // creates no extra local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_isNeedResult;

        static Delegate GetIsNeedResultHandler ()
        {
            // Boolean handler: JNI passes the flag directly as a bool, with no handle to resolve.
            if (cb_isNeedResult == null)
                cb_isNeedResult = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, bool> (n_IsNeedResult));
            return cb_isNeedResult;
        }

        static bool n_IsNeedResult (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SnsSendMsgIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed property, so a managed override of NeedResult decides what Java
            // sees.
            return __this.NeedResult;
        }

        static Delegate cb_setNeedResult_Z;

        static Delegate GetSetNeedResult_ZHandler ()
        {
            if (cb_setNeedResult_Z == null)
                cb_setNeedResult_Z = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, bool> (n_SetNeedResult_Z));
            return cb_setNeedResult_Z;
        }

        static void n_SetNeedResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<SnsSendMsgIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NeedResult = p0;
        }

        public virtual unsafe bool NeedResult {
            [Register ("isNeedResult", "()Z", "GetIsNeedResultHandler")]
            get {
                // Java names the getter isNeedResult, matching the "()Z" signature of a method
                // that takes nothing and returns a boolean.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNeedResult.()Z", this, null);
            }
            [Register ("setNeedResult", "(Z)V", "GetSetNeedResult_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Booleans go as a plain JNI value, so no reference needs releasing afterwards.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setNeedResult.(Z)V", this, __args);
            }
        }

        static Delegate cb_getSnsMsg;

        static Delegate GetGetSnsMsgHandler ()
        {
            if (cb_getSnsMsg == null)
                cb_getSnsMsg = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetSnsMsg));
            return cb_getSnsMsg;
        }

        static IntPtr n_GetSnsMsg (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SnsSendMsgIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the SnsMsg returned by the managed property.
            return JNIEnv.ToLocalJniHandle (__this.SnsMsg);
        }

        static Delegate cb_setSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_;

        static Delegate GetSetSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Handler ()
        {
            if (cb_setSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ == null)
                cb_setSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_));
            return cb_setSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_;
        }

        static void n_SetSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SnsSendMsgIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps or finds the managed SnsMsg peer for the Java argument without taking over its
            // reference.
            var p0 = Java.Lang.Object.GetObject<SnsMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SnsMsg = p0;
        }

        public virtual unsafe SnsMsg SnsMsg {
            [Register ("getSnsMsg", "()Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;", "GetGetSnsMsgHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSnsMsg.()Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;", this, null);
                // The SnsMsg wrapper adopts the returned local reference; a Java null becomes
                // null.
                return Java.Lang.Object.GetObject<SnsMsg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSnsMsg", "(Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;)V", "GetSetSnsMsg_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null SnsMsg is passed to Java as null through IntPtr.Zero.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSnsMsg.(Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;)V", this, __args);
                // Keeps value alive so its Java reference stays valid for the whole call.
                GC.KeepAlive (value);
            }
        }
    }
}

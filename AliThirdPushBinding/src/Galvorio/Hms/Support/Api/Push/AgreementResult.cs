/*
 * Wraps a Java result object that carries an AgreementResp, so managed code can read or replace
 * that response and read the isAgree flag. The response can be reached two ways: Resp reads and
 * writes the Java field resp directly, while AgreementRes calls the Java getAgreementRes and
 * setAgreementRes methods. Managed calls go out through _members, which finds each Java method by
 * its "name.descriptor" key. Calls from Java come back through the n_ callbacks, and the Register
 * attributes reach those callbacks by naming the Get...Handler methods. The class handle and the
 * field ID are looked up once and then shared by all instances, and each instance needs a live
 * Handle before any member is used.
 */
using Com.Galvorio.Hms.Support.Api.Entity.Push;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='AgreementResult']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/push/AgreementResult", DoNotGenerateAcw=true)]
    public partial class AgreementResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
        /// <summary>
        /// Stays IntPtr.Zero until Resp is first read or written, then is reused by every instance.
        /// Both accessors check it, so either one may run first.
        /// </summary>
        static IntPtr resp_jfieldId;
        [global::Android.Runtime.Register("resp")]
        protected global::Com.Galvorio.Hms.Support.Api.Entity.Push.AgreementResp Resp {
            get {
                if (resp_jfieldId == IntPtr.Zero)
                    resp_jfieldId = JNIEnv.GetFieldID (class_ref, "resp", "Lcom/galvorio/hms/support/api/entity/push/AgreementResp;");
                // GetObjectField returns a new local reference, and TransferLocalRef gives it to
                // the returned wrapper, so a read leaves no reference behind. A null Java field
                // yields null.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, resp_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.AgreementResp> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (resp_jfieldId == IntPtr.Zero)
                    resp_jfieldId = JNIEnv.GetFieldID (class_ref, "resp", "Lcom/galvorio/hms/support/api/entity/push/AgreementResp;");
                // The local reference made for value only needs to last through SetField, so it is
                // deleted right after. The Java field keeps its own reference to the object, and a
                // null value stores Java null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, resp_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Ties this managed type to its Java class name. Every InstanceMethods call below resolves
        /// its method ID through this object.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/push/AgreementResult", typeof (AgreementResult));

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // On the first call FindClass fills java_class_handle by ref; later calls return
                // the stored handle without another lookup.
                return JNIEnv.FindClass ("com/galvorio/hms/support/api/push/AgreementResult", ref java_class_handle);
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding's type ends. When an instance's
        /// runtime type is a managed subclass, calls through _members go non-virtually to this Java
        /// class, so an override that calls base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AgreementResult); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the reference passed in.
        /// </summary>
        protected AgreementResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='AgreementResult']/constructor[@name='AgreementResult' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AgreementResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle can already be set when the Java side built the object first and is attaching
            // this managed peer to it. In that case no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // Passing GetType() lets a managed subclass create an instance of its own Java
                // counterpart. SetHandle must bind the new object before FinishCreateInstance runs
                // the ()V constructor on it.
                var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_getAgreementRes;
        static Delegate cb_setAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI-callable delegate once and caches it in cb_getAgreementRes.
        /// JNINativeWrapper wraps it so that managed exceptions are handled at the Java boundary.
        /// </summary>
        static Delegate GetGetAgreementResHandler ()
        {
            if (cb_getAgreementRes == null)
                cb_getAgreementRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgreementRes);
            return cb_getAgreementRes;
        }

        static IntPtr n_GetAgreementRes (IntPtr jnienv, IntPtr native__this)
        {
            // native__this belongs to the Java caller, so DoNotTransfer leaves it alone. The
            // managed AgreementRes getter is virtual, so an override is reached here.
            global::Com.Galvorio.Hms.Support.Api.Push.AgreementResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.AgreementResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference, which Java takes over; a null result becomes Java
            // null.
            return JNIEnv.ToLocalJniHandle (__this.AgreementRes);
        }

        static Delegate cb_isAgree;
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_Handler ()
        {
            if (cb_setAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_ == null)
                cb_setAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_);
            return cb_setAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_;
        }

        static void n_SetAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvorio.Hms.Support.Api.Push.AgreementResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.AgreementResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 is also borrowed from the caller, hence DoNotTransfer.
            global::Com.Galvorio.Hms.Support.Api.Entity.Push.AgreementResp p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.AgreementResp> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AgreementRes = p0;
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Push.AgreementResp AgreementRes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='AgreementResult']/method[@name='getAgreementRes' and count(parameter)=0]"
            [Register ("getAgreementRes", "()Lcom/galvorio/hms/support/api/entity/push/AgreementResp;", "GetGetAgreementResHandler")]
            get {
                const string __id = "getAgreementRes.()Lcom/galvorio/hms/support/api/entity/push/AgreementResp;";
                
                try {
                    // InvokeVirtualObjectMethod finds getAgreementRes by its __id key. The local
                    // reference in __result is then owned by the wrapper that GetObject builds.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.AgreementResp> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='AgreementResult']/method[@name='setAgreementRes' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.entity.push.AgreementResp']]"
            [Register ("setAgreementRes", "(Lcom/galvorio/hms/support/api/entity/push/AgreementResp;)V", "GetSetAgreementRes_Lcom_galvorio_hms_support_api_entity_push_AgreementResp_Handler")]
            set {
                const string __id = "setAgreementRes.(Lcom/galvorio/hms/support/api/entity/push/AgreementResp;)V";
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Keeps value reachable until the Java call returns, so its handle cannot be
                // released while Java is still using it.
                global::System.GC.KeepAlive (value);
            }
        }

#pragma warning disable 0169
        static Delegate GetIsAgreeHandler ()
        {
            if (cb_isAgree == null)
                cb_isAgree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAgree);
            return cb_isAgree;
        }

        static bool n_IsAgree (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Hms.Support.Api.Push.AgreementResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.AgreementResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAgree;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only: only isAgree is bound, and n_IsAgree returns the managed value to Java as a
        /// boolean.
        /// </summary>
        public virtual unsafe bool IsAgree {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='AgreementResult']/method[@name='isAgree' and count(parameter)=0]"
            [Register ("isAgree", "()Z", "GetIsAgreeHandler")]
            get {
                const string __id = "isAgree.()Z";
                
                try {
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
        }

    }
}

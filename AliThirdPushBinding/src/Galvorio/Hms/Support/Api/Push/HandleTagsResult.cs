/*
 * Wraps a Java result object from a tag operation whose response is a TagsResp. The response can
 * be reached two ways: Resp uses the Java field resp directly, while TagsRes calls getTagsRes and
 * setTagsRes. Outgoing calls go through _members by "name.descriptor" keys. Calls from Java into
 * managed overrides come back through n_GetTagsRes and n_SetTagsRes, whose delegates are cached in
 * static cb_ fields. This class keeps its own resp_jfieldId and class handle, separate from those
 * of the other result classes.
 */
using Com.Galvorio.Hms.Support.Api.Entity.Push;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='HandleTagsResult']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/push/HandleTagsResult", DoNotGenerateAcw=true)]
    public partial class HandleTagsResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
        /// <summary>
        /// Stays IntPtr.Zero until Resp is first used, then caches the field ID for the descriptor
        /// of type TagsResp.
        /// </summary>
        static IntPtr resp_jfieldId;
        [global::Android.Runtime.Register("resp")]
        protected global::Com.Galvorio.Hms.Support.Api.Entity.Push.TagsResp Resp {
            get {
                if (resp_jfieldId == IntPtr.Zero)
                    resp_jfieldId = JNIEnv.GetFieldID (class_ref, "resp", "Lcom/galvorio/hms/support/api/entity/push/TagsResp;");
                // The field's local reference goes to the wrapper through TransferLocalRef, and a
                // null field returns null.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, resp_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.TagsResp> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (resp_jfieldId == IntPtr.Zero)
                    resp_jfieldId = JNIEnv.GetFieldID (class_ref, "resp", "Lcom/galvorio/hms/support/api/entity/push/TagsResp;");
                // The temporary local reference for value is deleted right after SetField; a null
                // value writes Java null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, resp_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Binds this type to the Java class name; getTagsRes and setTagsRes are found through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/push/HandleTagsResult", typeof (HandleTagsResult));

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass stores the handle by ref on the first call and returns that handle
                // afterwards.
                return JNIEnv.FindClass ("com/galvorio/hms/support/api/push/HandleTagsResult", ref java_class_handle);
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            // Lets calls from a managed subclass reach this Java class non-virtually rather than
            // looping back into an override.
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (HandleTagsResult); }
        }

        protected HandleTagsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='HandleTagsResult']/constructor[@name='HandleTagsResult' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe HandleTagsResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java created the object first, so no new Java
            // instance is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // GetType() makes a subclass create its own Java type. The handle must be bound
                // before FinishCreateInstance runs the ()V constructor.
                var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_getTagsRes;
        static Delegate cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_;
#pragma warning disable 0169
        /// <summary>
        /// Caches the wrapped delegate on first request, so registering the method again returns
        /// the same callback.
        /// </summary>
        static Delegate GetGetTagsResHandler ()
        {
            if (cb_getTagsRes == null)
                cb_getTagsRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagsRes);
            return cb_getTagsRes;
        }

        static IntPtr n_GetTagsRes (IntPtr jnienv, IntPtr native__this)
        {
            // Borrows native__this from the Java caller and calls the virtual TagsRes getter, so a
            // managed override answers Java.
            global::Com.Galvorio.Hms.Support.Api.Push.HandleTagsResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.HandleTagsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TagsRes);
        }

#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_Handler ()
        {
            if (cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_ == null)
                cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_);
            return cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_;
        }

        static void n_SetTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvorio.Hms.Support.Api.Push.HandleTagsResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.HandleTagsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 is also borrowed, so DoNotTransfer keeps the caller's reference valid.
            global::Com.Galvorio.Hms.Support.Api.Entity.Push.TagsResp p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.TagsResp> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TagsRes = p0;
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Push.TagsResp TagsRes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='HandleTagsResult']/method[@name='getTagsRes' and count(parameter)=0]"
            [Register ("getTagsRes", "()Lcom/galvorio/hms/support/api/entity/push/TagsResp;", "GetGetTagsResHandler")]
            get {
                const string __id = "getTagsRes.()Lcom/galvorio/hms/support/api/entity/push/TagsResp;";
                
                try {
                    // Resolves getTagsRes by its key; the returned local reference is owned by the
                    // wrapper that GetObject creates.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.TagsResp> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='HandleTagsResult']/method[@name='setTagsRes' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.entity.push.TagsResp']]"
            [Register ("setTagsRes", "(Lcom/galvorio/hms/support/api/entity/push/TagsResp;)V", "GetSetTagsRes_Lcom_galvorio_hms_support_api_entity_push_TagsResp_Handler")]
            set {
                const string __id = "setTagsRes.(Lcom/galvorio/hms/support/api/entity/push/TagsResp;)V";
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Java receives null when value is null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Keeps value alive until setTagsRes returns, so its handle stays valid for the
                // whole call.
                global::System.GC.KeepAlive (value);
            }
        }

    }
}

/*
 * Wraps a Java result object from a tag query. It exposes the Java field resp directly, a getTags
 * map of string keys to string values, and a GetTagsResp through getTagsRes and setTagsRes.
 * Managed code reaches the Java methods through _members. Java reaches managed overrides through
 * the n_ callbacks named in the Register attributes, and each callback's delegate is cached in a
 * static cb_ field. Resp skips the Java getter and setter entirely, while TagsRes goes through
 * them. Nothing here shows that the two return the same object.
 */
using Com.Galvorio.Hms.Support.Api.Entity.Push;
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GetTagResult']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/push/GetTagResult", DoNotGenerateAcw=true)]
    public partial class GetTagResult : global::Com.Galvorio.Hms.Support.Api.Client.Result
    {
        /// <summary>
        /// Holds this class's own ID for the resp field, distinct from the same-named field in the
        /// other result classes. It is looked up on the first get or set and then shared by all
        /// instances.
        /// </summary>
        static IntPtr resp_jfieldId;
        [global::Android.Runtime.Register("resp")]
        protected global::Com.Galvorio.Hms.Support.Api.Entity.Push.GetTagsResp Resp {
            get {
                if (resp_jfieldId == IntPtr.Zero)
                    resp_jfieldId = JNIEnv.GetFieldID (class_ref, "resp", "Lcom/galvorio/hms/support/api/entity/push/GetTagsResp;");
                // Java may store null in resp, in which case the getter returns null. Otherwise
                // the local reference passes to the wrapper through TransferLocalRef.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, resp_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.GetTagsResp> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (resp_jfieldId == IntPtr.Zero)
                    resp_jfieldId = JNIEnv.GetFieldID (class_ref, "resp", "Lcom/galvorio/hms/support/api/entity/push/GetTagsResp;");
                // A temporary local reference is created for the value, stored in the field, and
                // then deleted; the Java object keeps its own reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, resp_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Every method ID used below, for getTags, getTagsRes and setTagsRes, is resolved through
        /// this binding to the Java class.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/push/GetTagResult", typeof (GetTagResult));

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The first call stores the class handle in java_class_handle; later calls reuse
                // it.
                return JNIEnv.FindClass ("com/galvorio/hms/support/api/push/GetTagResult", ref java_class_handle);
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            // When a managed subclass is the runtime type, this lets _members call this class's
            // Java methods non-virtually instead of dispatching back into the override.
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (GetTagResult); }
        }

        protected GetTagResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GetTagResult']/constructor[@name='GetTagResult' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe GetTagResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Java already made the object and is binding this managed peer to
            // it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // GetType() makes a subclass create its own Java type. SetHandle has to bind the
                // instance before FinishCreateInstance runs the ()V constructor.
                var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_getTags;
#pragma warning disable 0169
        static Delegate GetGetTagsHandler ()
        {
            // Creates the delegate only on first request, so later registrations reuse the same
            // wrapped callback.
            if (cb_getTags == null)
                cb_getTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
            return cb_getTags;
        }

        static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
        {
            // The Java caller owns native__this, so DoNotTransfer leaves the reference untouched.
            global::Com.Galvorio.Hms.Support.Api.Push.GetTagResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GetTagResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed dictionary from the virtual Tags getter into a local Java Map
            // reference for the caller; a null dictionary gives Java null.
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Tags);
        }
#pragma warning restore 0169
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Tags {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GetTagResult']/method[@name='getTags' and count(parameter)=0]"
            [Register ("getTags", "()Ljava/util/Map;", "GetGetTagsHandler")]
            get {
                const string __id = "getTags.()Ljava/util/Map;";
                
                try {
                    // Each read of Tags calls getTags again; no result is cached on the managed
                    // side.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // JavaDictionary wraps the returned java.util.Map and takes over its local
                    // reference. A null map from Java gives null.
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getTagsRes;
        static Delegate cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_;
#pragma warning disable 0169
        static Delegate GetGetTagsResHandler ()
        {
            if (cb_getTagsRes == null)
                cb_getTagsRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagsRes);
            return cb_getTagsRes;
        }

        static IntPtr n_GetTagsRes (IntPtr jnienv, IntPtr native__this)
        {
            // Reaches the managed TagsRes getter, which may be overridden, and returns a new local
            // reference that Java takes over.
            global::Com.Galvorio.Hms.Support.Api.Push.GetTagResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GetTagResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TagsRes);
        }

#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_Handler ()
        {
            if (cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_ == null)
                cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_);
            return cb_setTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_;
        }

        static void n_SetTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvorio.Hms.Support.Api.Push.GetTagResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.GetTagResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 is borrowed from the Java caller like native__this, so neither reference is
            // released here.
            global::Com.Galvorio.Hms.Support.Api.Entity.Push.GetTagsResp p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.GetTagsResp> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TagsRes = p0;
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Push.GetTagsResp TagsRes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GetTagResult']/method[@name='getTagsRes' and count(parameter)=0]"
            [Register ("getTagsRes", "()Lcom/galvorio/hms/support/api/entity/push/GetTagsResp;", "GetGetTagsResHandler")]
            get {
                const string __id = "getTagsRes.()Lcom/galvorio/hms/support/api/entity/push/GetTagsResp;";
                
                try {
                    // Resolves getTagsRes by its name and descriptor key, then gives the result's
                    // local reference to the wrapper.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Push.GetTagsResp> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GetTagResult']/method[@name='setTagsRes' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.entity.push.GetTagsResp']]"
            [Register ("setTagsRes", "(Lcom/galvorio/hms/support/api/entity/push/GetTagsResp;)V", "GetSetTagsRes_Lcom_galvorio_hms_support_api_entity_push_GetTagsResp_Handler")]
            set {
                const string __id = "setTagsRes.(Lcom/galvorio/hms/support/api/entity/push/GetTagsResp;)V";
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Stops the collector from reclaiming value, and with it the handle just passed,
                // before setTagsRes returns.
                global::System.GC.KeepAlive (value);
            }
        }

    }
}

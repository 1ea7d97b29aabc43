/*
 * Gives managed code access to two static fields of one Java class: one exposed as the
 * IGalvorioPushApi interface and one as an Api object. The class itself can also be created or
 * wrapped. Each static property makes its own JNI read through _members.StaticFields on every
 * access, so the two properties share only _members and class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPush']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/push/GalvorioPush", DoNotGenerateAcw=true)]
    public partial class GalvorioPush : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPush']/field[@name='GalvorioPushApi']"
        [Register ("GalvorioPushApi")]
        public static global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi GalvorioPushApi {
            get {
                // Every read goes through JNI to the Java static field, and nothing is cached on
                // the managed side. Keep the result if it is needed repeatedly. The key is
                // "name.descriptor". The Java type GalvorioPushApi is bound here as IGalvorioPushApi.
                var __v = global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPush._members.StaticFields.GetObjectValue ("GalvorioPushApi.Lcom/galvorio/hms/support/api/push/GalvorioPushApi;");
                // TransferLocalRef gives the field's local reference to the wrapper, and a null
                // field gives null. Because the wrapper is typed as the interface, callers only
                // see IGalvorioPushApi members.
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPush']/field[@name='PUSH_API']"
        [Register ("PUSH_API")]
        public static global::Com.Galvorio.Hms.Api.Api PushApi {
            get {
                // The key joins the Java name PUSH_API with its type descriptor
                // "Lcom/galvorio/hms/api/Api;". Every access makes a new read, so cache the result
                // if it is used often.
                var __v = global::Com.Galvorio.Hms.Support.Api.Push.GalvorioPush._members.StaticFields.GetObjectValue ("PUSH_API.Lcom/galvorio/hms/api/Api;");
                return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.Api> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static field reads and the constructor both resolve their IDs through this binding to
        /// the Java class name.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/push/GalvorioPush", typeof (GalvorioPush));

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // java_class_handle is filled by ref on the first call and returned unchanged
                // after that.
                return JNIEnv.FindClass ("com/galvorio/hms/support/api/push/GalvorioPush", ref java_class_handle);
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            // Marks where this binding's type ends, so a managed subclass's calls through _members
            // reach this Java class rather than dispatching back to the override.
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (GalvorioPush); }
        }

        protected GalvorioPush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/class[@name='GalvorioPush']/constructor[@name='GalvorioPush' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe GalvorioPush () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the Java object already exists and this managed peer is only
            // being attached to it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // GetType() lets a subclass create its own Java counterpart. The handle is bound
                // before FinishCreateInstance runs the ()V constructor.
                var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }
    }
}

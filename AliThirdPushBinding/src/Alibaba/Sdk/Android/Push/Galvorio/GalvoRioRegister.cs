/*
 * Wraps a Java class for managed callers through JNI. A static boolean field on the Java class is
 * read and written in place. Two static registration methods pass an Application handle across to
 * Java. The constructors either adopt a Java object that already exists or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Android.Push.Galvorio {
    [global::Android.Runtime.Register ("com/alibaba/sdk/android/push/galvorio/GalvoRioRegister", DoNotGenerateAcw = true)]
    public class GalvoRioRegister : global::Java.Lang.Object {

        /// <summary>
        /// Member lookups below use keys of the form "name.signature", with JNI type codes such as
        /// Z for boolean and V for void.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/push/galvorio/GalvoRioRegister", typeof (GalvoRioRegister));

        [global::Android.Runtime.Register ("isChannelRegister")]
        public static bool IsChannelRegister {
            get {
                const string __id = "isChannelRegister.Z";
                // Reads the Java static field on every get, so a change made on the Java side
                // shows up at once with no managed copy to refresh.
                return _members.StaticFields.GetBooleanValue (__id);
            }
            set {
                const string __id = "isChannelRegister.Z";
                _members.StaticFields.SetValue (__id, value);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap a Java object that already exists, and transfer says
        /// whether the reference passed in is taken over.
        /// </summary>
        protected GalvoRioRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GalvoRioRegister () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means a Java object is already bound, as when the object is
            // activated from Java, so no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef hands the new local JNI reference to this wrapper, which then owns
            // it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [global::Android.Runtime.Register ("register", "(Landroid/app/Application;)V", "")]
        public static unsafe void Register (global::Android.App.Application application)
        {
            const string __id = "register.(Landroid/app/Application;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null application reaches Java as a null reference.
            __args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : application.Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            // Keeps the managed application alive until the Java call returns, so its handle stays
            // valid throughout the call.
            GC.KeepAlive (application);
        }

        [global::Android.Runtime.Register ("registerBundle", "(Landroid/app/Application;Z)V", "")]
        public static unsafe void RegisterBundle (global::Android.App.Application application, bool channelRegister)
        {
            const string __id = "registerBundle.(Landroid/app/Application;Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : application.Handle);
            // The bool is passed as a JNI boolean, matching the Z in the signature.
            __args [1] = new JniArgumentValue (channelRegister);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            GC.KeepAlive (application);
        }
    }
}

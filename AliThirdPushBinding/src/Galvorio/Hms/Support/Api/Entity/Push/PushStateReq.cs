/*
 * Wraps a Java PushStateReq object so managed code can read and write its package-name string
 * through JNI, and lets Java call back into managed overrides of that property. The static member
 * table resolves each Java method from a "name.signature" string. The public constructor creates
 * the Java object and attaches it, and PkgName forwards each get or set to the Java getter or
 * setter. The n_ callbacks and their lazily cached delegates run the other way, reached from Java
 * through the connector names in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.push']/class[@name='PushStateReq']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/entity/push/PushStateReq", DoNotGenerateAcw=true)]
    public class PushStateReq : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// JNI lookup table bound to the Java class name; every constructor and method call below
        /// is resolved through it by its "name.signature" string.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/support/api/entity/push/PushStateReq", typeof(PushStateReq));

        /// <summary>
        /// Cached callback delegates, built on first request by the matching Get...Handler method
        /// and then reused.
        /// </summary>
        static Delegate cb_getPkgName;
        static Delegate cb_setPkgName_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether this
        /// wrapper takes over the given JNI reference.
        /// </summary>
        protected PushStateReq(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PushStateReq() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the peer was created first, so returning here keeps
            // one Java object bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The steps must run in this order: allocate the Java object, let SetHandle take
            // ownership of the returned local reference, then run the no-argument Java constructor
            // on the bound peer.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetGetPkgNameHandler()
        {
            if (cb_getPkgName == null)
                cb_getPkgName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPkgName);
            return cb_getPkgName;
        }

        static IntPtr n_GetPkgName(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference to this object belongs to the Java caller.
            var self = global::Java.Lang.Object.GetObject<PushStateReq>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override supplies the value; the
            // new Java string reference is returned to the caller.
            return JNIEnv.NewString(self.PkgName);
        }

        static Delegate GetSetPkgName_Ljava_lang_String_Handler()
        {
            if (cb_setPkgName_Ljava_lang_String_ == null)
                cb_setPkgName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPkgName_Ljava_lang_String_);
            return cb_setPkgName_Ljava_lang_String_;
        }

        static void n_SetPkgName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = global::Java.Lang.Object.GetObject<PushStateReq>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference stays owned by the Java caller, so it is only read
            // here.
            var text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.PkgName = text;
        }

        public virtual unsafe string PkgName
        {
            [Register("getPkgName", "()Ljava/lang/String;", "GetGetPkgNameHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPkgName.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets the conversion release the local reference that the Java
                // getter returned.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPkgName", "(Ljava/lang/String;)V", "GetSetPkgName_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    // One-element argument block on the stack, handed to the JNI call by pointer.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPkgName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Runs even if the Java setter throws, so the local string reference is always
                    // released.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }
    }
}

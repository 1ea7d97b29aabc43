/*
 * Wraps a Java PushStateResp object so managed code can get and set its integer return code
 * through JNI. The public constructor creates the Java object and binds it to this wrapper.
 * RetCode forwards each access to the Java getRetCode or setRetCode method. The n_ callbacks let
 * Java reach a managed override of RetCode, using delegates that are created once and cached in
 * static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.push']/class[@name='PushStateResp']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/entity/push/PushStateResp", DoNotGenerateAcw=true)]
    public class PushStateResp : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// JNI lookup table for the Java class; each call below finds its Java method here by
        /// "name.signature".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/support/api/entity/push/PushStateResp", typeof(PushStateResp));

        static Delegate cb_getRetCode;
        static Delegate cb_setRetCode_I;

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
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
        /// reference.
        /// </summary>
        protected PushStateResp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PushStateResp() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Leaves an already-attached Java peer in place instead of creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Allocation, handle ownership and the Java constructor call must happen in this order
            // so the constructor runs on the object this wrapper owns.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetGetRetCodeHandler()
        {
            // Built on first use and kept, so every request returns the same delegate.
            if (cb_getRetCode == null)
                cb_getRetCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRetCode);
            return cb_getRetCode;
        }

        static int n_GetRetCode(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed wrapper for the Java object without taking over the caller's
            // reference.
            var self = global::Java.Lang.Object.GetObject<PushStateResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual property, so a managed subclass's value is what Java
            // receives.
            return self.RetCode;
        }

        static Delegate GetSetRetCode_IHandler()
        {
            if (cb_setRetCode_I == null)
                cb_setRetCode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetRetCode_I);
            return cb_setRetCode_I;
        }

        static void n_SetRetCode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = global::Java.Lang.Object.GetObject<PushStateResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.RetCode = p0;
        }

        public virtual unsafe int RetCode
        {
            [Register("getRetCode", "()I", "GetGetRetCodeHandler")]
            get
            {
                // The int comes back directly as a JNI primitive, so there is no reference to
                // free.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getRetCode.()I", this, null);
            }
            [Register("setRetCode", "(I)V", "GetSetRetCode_IHandler")]
            set
            {
                // Primitive argument passed by value in a one-slot stack block; unlike the string
                // setters, nothing needs releasing afterwards.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRetCode.(I)V", this, args);
            }
        }
    }
}

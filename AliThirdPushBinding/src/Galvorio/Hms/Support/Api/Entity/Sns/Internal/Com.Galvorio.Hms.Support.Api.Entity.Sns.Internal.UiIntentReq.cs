/*
 * Wraps the Java class UiIntentReq, exposing a 64-bit Param and a 32-bit Type. Each property
 * forwards to the Java getter or setter through the shared _members table. The cached handler and
 * n_ callback pairs let Java calls reach overrides of either property in a managed subclass. Both
 * values are primitives, so no references are created or released when they cross between managed
 * code and Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns.Internal
{
    /// <summary>
    /// Binds this managed type to the existing Java class; DoNotGenerateAcw stops a Java wrapper
    /// class being made for it.
    /// </summary>
    [Register("com/galvorio/hms/support/api/entity/sns/internal/UiIntentReq", DoNotGenerateAcw = true)]
    public class UiIntentReq : Java.Lang.Object, Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// Caches the Java class and the getParam, setParam, getType and setType method IDs for
        /// every instance.
        /// </summary>
        new internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/internal/UiIntentReq", typeof (UiIntentReq));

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
        /// Runtime entry for wrapping a Java object that already exists.
        /// </summary>
        protected UiIntentReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe UiIntentReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the runtime has already set a handle, so only one Java object
            // backs this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Allocates the Java object, makes it this wrapper's handle, then runs the Java
                // ()V constructor.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        static Delegate cb_getParam;

        static Delegate GetGetParamHandler ()
        {
            // The delegate is built on first use and cached, giving the runtime one stable
            // callback for getParam.
            if (cb_getParam == null)
                cb_getParam = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, long> (n_GetParam));
            return cb_getParam;
        }

        static long n_GetParam (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<UiIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Param value, possibly from an override, is returned to Java as a jlong.
            return __this.Param;
        }

        static Delegate cb_setParam_J;

        static Delegate GetSetParam_JHandler ()
        {
            if (cb_setParam_J == null)
                cb_setParam_J = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, long> (n_SetParam_J));
            return cb_setParam_J;
        }

        static void n_SetParam_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<UiIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Param = p0;
        }

        public virtual unsafe long Param {
            [Register ("getParam", "()J", "GetGetParamHandler")]
            get {
                // "()J" is a Java method returning long, read back with the 64-bit invoke.
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getParam.()J", this, null);
            }
            [Register ("setParam", "(J)V", "GetSetParam_JHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The long goes by value as the single JNI argument of the "(J)V" setter.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setParam.(J)V", this, __args);
            }
        }

        static Delegate cb_getType;

        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int> (n_GetType));
            return cb_getType;
        }

        /// <summary>
        /// Callback for the Java getType method, unrelated to object.GetType; it returns the int
        /// Type property.
        /// </summary>
        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<UiIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Type;
        }

        static Delegate cb_setType_I;

        static Delegate GetSetType_IHandler ()
        {
            if (cb_setType_I == null)
                cb_setType_I = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, int> (n_SetType_I));
            return cb_setType_I;
        }

        static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<UiIntentReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Stores the Java int through the managed setter, so an override of Type sees calls
            // made from Java.
            __this.Type = p0;
        }

        public virtual unsafe int Type {
            [Register ("getType", "()I", "GetGetTypeHandler")]
            get {
                // "()I" returns a Java int, so the 32-bit invoke is used.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
            }
            [Register ("setType", "(I)V", "GetSetType_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // One-slot argument array on the stack, holding the int for the "(I)V" setter.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setType.(I)V", this, __args);
            }
        }
    }
}

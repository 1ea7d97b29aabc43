/*
 * Completes the binding of the Java Util class. It wires the shared member table into
 * Java.Lang.Object, provides the two constructors and forwards GetMetaDataAppId to the Java static
 * method of the same name.
 */
using System;

using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Utils
{
    [Register("com/galvorio/appmarket/component/buoycircle/impl/utils/Util", DoNotGenerateAcw = true)]
    public partial class Util : Java.Lang.Object
    {
        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, with transfer saying
        /// whether this peer takes over the given reference.
        /// </summary>
        protected Util(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Util()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object is already bound, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance, which runs the Java constructor
            // on the object this peer now refers to.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("getMetaDataAppId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetMetaDataAppId(Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is sent as a Java null reference.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            try
            {
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getMetaDataAppId.(Landroid/content/Context;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps context reachable until the Java call returns, so its handle stays valid
                // while in use.
                GC.KeepAlive(context);
            }
        }
    }
}

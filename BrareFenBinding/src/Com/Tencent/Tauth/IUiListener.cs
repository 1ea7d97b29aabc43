/*
 * Declares an empty managed interface for the Java IUiListener and an invoker that wraps Java
 * objects implementing it. The invoker checks the object's class before wrapping it. It keeps a
 * global reference to that object's actual class to serve as ThresholdClass, and releases that
 * reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tauth
{
    /// <summary>
    /// Binding for the QQ SDK result listener com/tencent/tauth/IUiListener, passed to
    /// UnionInfo.GetUnionId.
    /// </summary>
    [Register("com/tencent/tauth/IUiListener", "", "Com.Tencent.Tauth.IUiListenerInvoker")]
    public interface IUiListener : IJavaObject, IJavaPeerable
    {
    }

    /// <summary>
    /// Wraps a Java object that implements IUiListener when no managed class stands behind it.
    /// </summary>
    [Register("com/tencent/tauth/IUiListener", DoNotGenerateAcw = true)]
    internal class IUiListenerInvoker : global::Java.Lang.Object, IUiListener
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/tauth/IUiListener", typeof(IUiListenerInvoker));

        /// <summary>
        /// The interface class itself, used only to check instances in Validate.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, set in the constructor and
        /// cleared in Dispose.
        /// </summary>
        IntPtr class_ref;

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IUiListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            // Turns a raw handle into an IUiListener through the runtime's object lookup.
            return global::Java.Lang.Object.GetObject<IUiListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs as the base constructor argument, so a handle whose object is not an
            // IUiListener throws InvalidCastException before any wrapper holds it. The message
            // names the object's class and com.tencent.tauth.IUiListener.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.tencent.tauth.IUiListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing the field after the delete keeps a second Dispose from deleting the same
            // global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IUiListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that does not outlive the current native
            // frame, so it is promoted to a global one and the local copy is deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
    }
}

// Stand-in for Mono.Android (Java.Lang.Throwable, Exception, RuntimeException): Java exceptions are
// .NET exceptions with a Java peer, with the same handle plumbing as Java.Lang.Object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        IntPtr handle;

        public Throwable()
        {
            if (Handle != IntPtr.Zero)
                return;
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(string? message) : base(message)
        {
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            JniHandles.Unregister(handle, this);
            handle = value;
            if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
                JniHandles.Register(handle, this);
        }

        /// <summary>
        /// Frees no JNI reference here, unlike Mono.Android, which deletes the peer's reference.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            JniHandles.Unregister(handle, this);
            handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string? message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string? message) : base(message) { }
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

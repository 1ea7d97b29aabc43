// Stand-in for Mono.Android (Java.Lang.Object): the managed peer of a Java object. Its handle is
// a stand-in reference (see Java.Interop.JniRuntimeLog for the calls made on it); GetObject<T>
// gives the peer already registered for a handle, else a new peer of T (T's Invoker for an
// interface or abstract class, found as Xamarin does: the [Register] connector's type, else
// "<Name>Invoker" beside T).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;

        public Object()
        {
            if (Handle != IntPtr.Zero)
                return;
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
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

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => JniHandles.GetObject<T>(handle, transfer);

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => JniHandles.GetObject<T>(handle, transfer);

        public static Object? GetObject(IntPtr handle, JniHandleOwnership transfer)
            => JniHandles.GetObject<Object>(handle, transfer);

        public static Object? GetObject(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            => JniHandles.GetObject<Object>(handle, transfer);
    }
}

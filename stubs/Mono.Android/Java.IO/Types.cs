// Stand-in for Mono.Android (Java.IO): the java.io types the bindings name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
    public partial interface ISerializable : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    internal partial class ISerializableInvoker : Java.Lang.Object, ISerializable
    {
        public ISerializableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object, ISerializable
    {
        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/FileDescriptor", DoNotGenerateAcw = true)]
    public sealed partial class FileDescriptor : Java.Lang.Object
    {
        internal FileDescriptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/InputStream", DoNotGenerateAcw = true)]
    public abstract partial class InputStream : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/io/InputStream", typeof(InputStream));

        protected InputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public InputStream() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Mono.Android's generated constructor returns early when a handle is already set and
            // calls FinishCreateInstance after SetHandle; this one does neither.
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", GetType()).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public abstract int Read();
    }

    [Register("java/io/InputStream", DoNotGenerateAcw = true)]
    internal partial class InputStreamInvoker : InputStream
    {
        public InputStreamInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// With the stub JniPeerMembers this only logs the call and returns 0, so a stream reached
        /// through this invoker never reports end of stream (-1).
        /// </summary>
        public override unsafe int Read() => JniPeerMembers.InstanceMethods.InvokeAbstractInt32Method("read.()I", this, null);
    }

    [Register("java/io/OutputStream", DoNotGenerateAcw = true)]
    public abstract partial class OutputStream : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/io/OutputStream", typeof(OutputStream));

        protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public OutputStream() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", GetType()).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public abstract void Write(int oneByte);
    }

    [Register("java/io/OutputStream", DoNotGenerateAcw = true)]
    internal partial class OutputStreamInvoker : OutputStream
    {
        public OutputStreamInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override unsafe void Write(int oneByte)
        {
            var args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(oneByte);
            JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod("write.(I)V", this, args);
        }
    }
}

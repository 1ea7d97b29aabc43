// Stand-in for Mono.Android (Android.Runtime stream and char-sequence helpers): a .NET Stream
// handed to "Java" becomes a java.io stream peer over it; a Java stream from a Java call is a
// Stream that reads nothing and takes writes without Java work.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
    public class InputStreamAdapter : Java.IO.InputStream
    {
        public InputStreamAdapter(Stream stream) { BaseStream = stream; }

        public Stream BaseStream { get; }

        public override int Read() => BaseStream.ReadByte();

        public static IntPtr ToLocalJniHandle(Stream? value)
        {
            if (value == null) return IntPtr.Zero;
            // Gives back the peer's own Handle. Mono.Android instead returns a new local
            // reference.
            return value is InputStreamInvoker i ? i.BaseInputStream.Handle : new InputStreamAdapter(value).Handle;
        }
    }

    public class OutputStreamAdapter : Java.IO.OutputStream
    {
        public OutputStreamAdapter(Stream stream) { BaseStream = stream; }

        public Stream BaseStream { get; }

        public override void Write(int oneByte) => BaseStream.WriteByte((byte) oneByte);

        public static IntPtr ToLocalJniHandle(Stream? value)
        {
            if (value == null) return IntPtr.Zero;
            return value is OutputStreamInvoker o ? o.BaseOutputStream.Handle : new OutputStreamAdapter(value).Handle;
        }
    }

    public class InputStreamInvoker : Stream
    {
        public InputStreamInvoker(Java.IO.InputStream stream) { BaseInputStream = stream; }

        public Java.IO.InputStream BaseInputStream { get; }

        public static Stream? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            if (JniHandles.Peer(handle) is InputStreamAdapter a) return a.BaseStream;
            return new InputStreamInvoker(Java.Lang.Object.GetObject<Java.IO.InputStream>(handle, transfer)!);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        /// <summary>
        /// Always returns 0, as at end of stream. Mono.Android reads the bytes from the Java
        /// stream.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => 0;
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }

    public class OutputStreamInvoker : Stream
    {
        public OutputStreamInvoker(Java.IO.OutputStream stream) { BaseOutputStream = stream; }

        public Java.IO.OutputStream BaseOutputStream { get; }

        public static Stream? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            if (JniHandles.Peer(handle) is OutputStreamAdapter a) return a.BaseStream;
            return new OutputStreamInvoker(Java.Lang.Object.GetObject<Java.IO.OutputStream>(handle, transfer)!);
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// Does nothing here, unlike Mono.Android, which flushes the Java stream.
        /// </summary>
        public override void Flush() { }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        /// <summary>
        /// Drops the bytes. Mono.Android writes them to the Java stream.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count) { }
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence? value) => value == null ? IntPtr.Zero : value.Handle;
        public static IntPtr ToLocalJniHandle(string? value) => JNIEnv.NewString(value);
    }
}

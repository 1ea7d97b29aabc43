// Stand-in for Mono.Android (Java.IO): the members and types the app's head (013/005) uses beyond
// Types.cs. A File names a path on this machine's file system and its queries and file streams
// work on it there, as java.io does on a device's; readers read the managed stream they wrap.
using System;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Java.IO
{
    public partial class File
    {
        readonly string path = "";

        /// <summary>
        /// A null pathname gives an empty path here, where java.io.File throws
        /// NullPointerException.
        /// </summary>
        public File(string? pathname) { path = pathname ?? ""; }

        /// <summary>
        /// Here and in the next constructor, Path.Combine returns a rooted child alone, and a null
        /// child joins as empty; java.io.File appends even a rooted child to the parent and throws
        /// on a null child.
        /// </summary>
        public File(File? parent, string? child) { path = System.IO.Path.Combine(parent?.Path ?? "", child ?? ""); }

        public File(string? parent, string? child) { path = System.IO.Path.Combine(parent ?? "", child ?? ""); }

        public string Path => path;

        /// <summary>
        /// GetFullPath resolves "." and "..", which java.io.File's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(path);

        public string Name => System.IO.Path.GetFileName(path);

        public bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);

        public bool IsDirectory => System.IO.Directory.Exists(path);

        public long Length() => System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0;

        public bool Mkdirs()
        {
            if (Exists())
                return false;
            System.IO.Directory.CreateDirectory(path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(path)) { System.IO.File.Delete(path); return true; }
            // Directory.Delete throws on a directory that is not empty; java.io.File returns
            // false.
            if (System.IO.Directory.Exists(path)) { System.IO.Directory.Delete(path); return true; }
            return false;
        }

        public override string ToString() => path;
    }

    public partial class InputStream
    {
        public virtual int Read(byte[] b) => Read(b, 0, b.Length);

        public virtual int Read(byte[] b, int off, int len)
        {
            int n = 0;
            for (int c; n < len && (c = Read()) >= 0; n++)
                b[off + n] = (byte) c;
            return n == 0 && len > 0 ? -1 : n;
        }

        public virtual void Close() { }
    }

    public partial class OutputStream
    {
        public virtual void Write(byte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++)
                Write(b[off + i]);
        }

        public virtual void Flush() { }

        public virtual void Close() { }
    }

    [Register("java/io/FileInputStream", DoNotGenerateAcw = true)]
    public partial class FileInputStream : InputStream
    {
        protected FileInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly System.IO.Stream stream = System.IO.Stream.Null;

        public FileInputStream(File file) { stream = System.IO.File.OpenRead(file.Path); }

        public FileInputStream(string name) { stream = System.IO.File.OpenRead(name); }

        public override int Read() => stream.ReadByte();

        public override int Read(byte[] b, int off, int len)
        {
            var n = stream.Read(b, off, len);
            return n == 0 && len > 0 ? -1 : n;
        }

        public override void Close() => stream.Dispose();
    }

    [Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
    public partial class FileOutputStream : OutputStream
    {
        protected FileOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly System.IO.Stream stream = System.IO.Stream.Null;

        public FileOutputStream(File file) { stream = System.IO.File.Create(file.Path); }

        public FileOutputStream(string name) { stream = System.IO.File.Create(name); }

        public override void Write(int oneByte) => stream.WriteByte((byte) oneByte);

        public override void Write(byte[] b, int off, int len) => stream.Write(b, off, len);

        public override void Flush() => stream.Flush();

        public override void Close() => stream.Dispose();
    }

    [Register("java/io/Reader", DoNotGenerateAcw = true)]
    public abstract partial class Reader : Java.Lang.Object
    {
        protected Reader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected Reader() { }

        internal System.IO.TextReader? Text;

        public virtual void Close() => Text?.Dispose();
    }

    [Register("java/io/Reader", DoNotGenerateAcw = true)]
    internal partial class ReaderInvoker : Reader
    {
        public ReaderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/InputStreamReader", DoNotGenerateAcw = true)]
    public partial class InputStreamReader : Reader
    {
        protected InputStreamReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public InputStreamReader(System.IO.Stream? @in) { Text = new System.IO.StreamReader(@in ?? System.IO.Stream.Null); }
    }

    [Register("java/io/BufferedReader", DoNotGenerateAcw = true)]
    public partial class BufferedReader : Reader
    {
        protected BufferedReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BufferedReader(Reader @in) { Text = @in.Text; }

        /// <summary>
        /// sz is ignored and unchecked; java.io throws IllegalArgumentException when it is zero or
        /// less.
        /// </summary>
        public BufferedReader(Reader @in, int sz) { Text = @in.Text; }

        public virtual string? ReadLine() => Text?.ReadLine();
    }
}

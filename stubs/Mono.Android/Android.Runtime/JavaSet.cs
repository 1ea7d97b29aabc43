// Stand-in for Mono.Android (Android.Runtime.JavaSet<T>): a java.util.HashSet peer that is a
// working managed set, handed to and from "Java" by handle as JavaList is.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public partial class JavaSet<T> : Java.Lang.Object, ICollection<T>
    {
        readonly HashSet<T> items = new HashSet<T>();

        public JavaSet() { }
        public JavaSet(IEnumerable<T> items) { this.items.UnionWith(items); }
        /// <summary>
        /// A set wrapped from a Java handle starts empty here, unlike Mono.Android, which reads the
        /// Java HashSet behind it.
        /// </summary>
        public JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            return JniHandles.Peer(handle) as ICollection<T> ?? new JavaSet<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(ICollection<T>? items)
        {
            if (items == null) return IntPtr.Zero;
            return (items as Java.Lang.Object ?? new JavaSet<T>(items)).Handle;
        }

        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => items.Add(item);
        public void Clear() => items.Clear();
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public bool Remove(T item) => items.Remove(item);
    }
}

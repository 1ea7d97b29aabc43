// Stand-in for Mono.Android (Android.Runtime.JavaList, JavaList<T>): a java.util.ArrayList peer
// that is a working managed list. ToLocalJniHandle hands a list to "Java" under a handle;
// FromJniHandle gives it back (a list from a Java call is a new, empty one).
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList : Java.Lang.Object, IList
    {
        /// <summary>
        /// Items live in this managed ArrayList. In Mono.Android, each call instead goes to the
        /// Java ArrayList behind the handle.
        /// </summary>
        readonly ArrayList items = new ArrayList();

        public JavaList() { }
        public JavaList(IEnumerable items) { foreach (var i in items) this.items.Add(i); }
        /// <summary>
        /// A list wrapped from a Java handle starts empty here. In Mono.Android it shows the items
        /// of the Java list.
        /// </summary>
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static JavaList? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            return JniHandles.Peer(handle) as JavaList ?? new JavaList(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList? items)
        {
            if (items == null) return IntPtr.Zero;
            // Gives back the peer's own Handle. Mono.Android instead returns a new local
            // reference.
            return (items as Java.Lang.Object ?? new JavaList(items)).Handle;
        }

        public object? this[int index] { get => items[index]; set => items[index] = value; }
        public int Count => items.Count;
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items.SyncRoot;
        public int Add(object? value) => items.Add(value);
        public void Clear() => items.Clear();
        public bool Contains(object? value) => items.Contains(value);
        public void CopyTo(Array array, int index) => items.CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
        public int IndexOf(object? value) => items.IndexOf(value);
        public void Insert(int index, object? value) => items.Insert(index, value);
        public void Remove(object? value) => items.Remove(value);
        public void RemoveAt(int index) => items.RemoveAt(index);
    }

    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList<T> : Java.Lang.Object, IList<T>
    {
        readonly List<T> items = new List<T>();

        public JavaList() { }
        public JavaList(IEnumerable<T> items) { this.items.AddRange(items); }
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            return JniHandles.Peer(handle) as IList<T> ?? new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T>? items)
        {
            if (items == null) return IntPtr.Zero;
            return (items as Java.Lang.Object ?? new JavaList<T>(items)).Handle;
        }

        public T this[int index] { get => items[index]; set => items[index] = value; }
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => items.Add(item);
        public void Clear() => items.Clear();
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
    }
}

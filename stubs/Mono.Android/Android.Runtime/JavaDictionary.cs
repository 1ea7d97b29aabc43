// Stand-in for Mono.Android (Android.Runtime.JavaDictionary, JavaDictionary<K,V>): a
// java.util.HashMap peer that is a working managed dictionary, handed to and from "Java" by handle
// as JavaList is.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary : Java.Lang.Object, IDictionary
    {
        /// <summary>
        /// Entries live in this managed Hashtable. In Mono.Android, each call instead goes to the
        /// Java HashMap behind the handle.
        /// </summary>
        readonly Hashtable items = new Hashtable();

        public JavaDictionary() { }
        public JavaDictionary(IDictionary items) { foreach (DictionaryEntry e in items) this.items[e.Key] = e.Value; }
        /// <summary>
        /// A dictionary wrapped from a Java handle starts empty here. In Mono.Android it shows the
        /// entries of the Java map.
        /// </summary>
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static JavaDictionary? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            return JniHandles.Peer(handle) as JavaDictionary ?? new JavaDictionary(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary? dictionary)
        {
            if (dictionary == null) return IntPtr.Zero;
            // Gives back the peer's own Handle. Mono.Android instead returns a new local
            // reference.
            return (dictionary as Java.Lang.Object ?? new JavaDictionary(dictionary)).Handle;
        }

        public object? this[object key] { get => items[key]; set => items[key] = value; }
        public ICollection Keys => items.Keys;
        public ICollection Values => items.Values;
        public int Count => items.Count;
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items.SyncRoot;
        public void Add(object key, object? value) => items.Add(key, value);
        public void Clear() => items.Clear();
        public bool Contains(object key) => items.Contains(key);
        public void CopyTo(Array array, int index) => items.CopyTo(array, index);
        public IDictionaryEnumerator GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public void Remove(object key) => items.Remove(key);
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> where K : notnull
    {
        readonly Dictionary<K, V> items = new Dictionary<K, V>();

        public JavaDictionary() { }
        public JavaDictionary(IDictionary<K, V> items) { foreach (var e in items) this.items[e.Key] = e.Value; }
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero) return null;
            return JniHandles.Peer(handle) as IDictionary<K, V> ?? new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V>? dictionary)
        {
            if (dictionary == null) return IntPtr.Zero;
            return (dictionary as Java.Lang.Object ?? new JavaDictionary<K, V>(dictionary)).Handle;
        }

        public V this[K key] { get => items[key]; set => items[key] = value; }
        public ICollection<K> Keys => items.Keys;
        public ICollection<V> Values => items.Values;
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(K key, V value) => items.Add(key, value);
        public void Add(KeyValuePair<K, V> item) => items.Add(item.Key, item.Value);
        public void Clear() => items.Clear();
        public bool Contains(KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains(item);
        public bool ContainsKey(K key) => items.ContainsKey(key);
        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo(array, arrayIndex);
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public bool Remove(K key) => items.Remove(key);
        public bool Remove(KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove(item);
        public bool TryGetValue(K key, out V value) => items.TryGetValue(key, out value!);
    }
}

// Stand-in for Mono.Android (Java.Util, Java.Util.Concurrent, Java.Net, Javax.Crypto, Org.Json):
// the types the bindings name; a namespace only imported is declared by its type here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
    [Register("java/util/AbstractMap", DoNotGenerateAcw = true)]
    public abstract partial class AbstractMap : Java.Lang.Object
    {
        protected AbstractMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class HashMap : AbstractMap
    {
        /// <summary>
        /// Only the handle constructor is declared here, whereas Mono.Android's HashMap also has
        /// public constructors such as HashMap(), so code cannot create a new map through this
        /// type.
        /// </summary>
        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
    public partial class LinkedHashMap : HashMap
    {
        protected LinkedHashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/CopyOnWriteArrayList", DoNotGenerateAcw = true)]
    public partial class CopyOnWriteArrayList : Java.Lang.Object
    {
        protected CopyOnWriteArrayList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
    public partial interface IExecutorService : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/util/concurrent/ExecutorService", DoNotGenerateAcw = true)]
    internal partial class IExecutorServiceInvoker : Java.Lang.Object, IExecutorService
    {
        public IExecutorServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed partial class URL : Java.Lang.Object
    {
        internal URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Javax.Crypto
{
    [Register("javax/crypto/Cipher", DoNotGenerateAcw = true)]
    public partial class Cipher : Java.Lang.Object
    {
        protected Cipher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public partial class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

/*
 * Exposes two Java classes to managed code through JNI. The status class's static overloads take a
 * module name and an integer key, optionally narrowed by an object hash, and return a long,
 * string, int or double, or take an extra Java object and return a bool. The log class holds level
 * constants, a static directory field, and static calls that configure and write logs. Wrappers
 * that take strings turn them into JNI local references and pack arguments into a stack buffer.
 * They then call the Java static method through the shared member table, keyed by name plus JNI
 * descriptor, and delete the local references in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Basic.Module {
    /// <summary>
    /// 状态上报对象
    /// </summary>
    [Register("com/tencent/liteav/basic/module/TXCStatus", DoNotGenerateAcw = true)]
    public class TXCStatus : Java.Lang.Object {
        /// <summary>
        /// Lookup table for the Java class named here. Every static call, field access and
        /// constructor in this type resolves its target through it, so the class path string must
        /// match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/liteav/basic/module/TXCStatus", typeof(TXCStatus));

        /// <summary>
        /// Raw JNI handle of the resolved Java class, for code in this assembly that needs the
        /// class reference directly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the same member table, so its lookups go to this class's
        /// bindings.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base object which Java class and managed type
        /// this binding stands for. The runtime compares them against the actual object type when
        /// deciding how to dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. transfer decides whether this
        /// wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected TXCStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <param name="module">模块名</param>
        [Register("a", "(Ljava/lang/String;)V", "")]
        public static unsafe void A(string module) {
            // The managed string becomes a new JNI local reference, which the finally block below
            // must free. Local references are limited per native frame, so leaving them behind in
            // repeated calls could exhaust that table.
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                // One slot per Java parameter, on the stack so there is no heap allocation per
                // call. The slot count and order must match the descriptor string, here a single
                // String.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeModule);
                // The key is the Java name plus JNI descriptor. (Ljava/lang/String;)V means one
                // String argument and a void return, and it picks this overload among the several
                // Java methods also named a.
                _members.StaticMethods.InvokeVoidMethod("a.(Ljava/lang/String;)V", args);
            } finally {
                // Runs even when the Java call throws, so the local reference is released on every
                // path.
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以long格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的long值</returns>
        [Register("a", "(Ljava/lang/String;I)J", "")]
        public static unsafe long A(string module, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(key);
                // Descriptor (Ljava/lang/String;I)J means String then int, returning a Java long
                // that InvokeInt64Method hands back as a C# long unchanged.
                return _members.StaticMethods.InvokeInt64Method("a.(Ljava/lang/String;I)J", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以long格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="objectHash">对象hash</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的long值</returns>
        [Register("a", "(Ljava/lang/String;II)J", "")]
        public static unsafe long A(string module, int objectHash, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeModule);
                // objectHash goes before key to match the descriptor order (String, int, int).
                // Swapping the two would still compile but would hand the values to the wrong Java
                // parameters.
                args[1] = new JniArgumentValue(objectHash);
                args[2] = new JniArgumentValue(key);
                return _members.StaticMethods.InvokeInt64Method("a.(Ljava/lang/String;II)J", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <param name="module">模块名</param>
        /// <param name="objectHash">对象hash</param>
        /// <param name="key">key的值</param>
        /// <param name="msg">Java端传入该事件对应的数据</param>
        [Register("a", "(Ljava/lang/String;IILjava/lang/Object;)Z", "")]
        public static unsafe bool A(string module, int objectHash, int key, Java.Lang.Object msg) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            bool result;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(objectHash);
                args[2] = new JniArgumentValue(key);
                // A null msg is sent as a null Java reference. Otherwise the wrapper's existing
                // handle is passed without creating a new local reference, so only nativeModule
                // needs deleting.
                args[3] = new JniArgumentValue(msg == null ? IntPtr.Zero : msg.Handle);
                // The result is stored rather than returned here, so the code after the finally
                // block can run before returning.
                result = _members.StaticMethods.InvokeBooleanMethod("a.(Ljava/lang/String;IILjava/lang/Object;)Z", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
            // Keeps the managed wrapper reachable until the Java call has finished. Without it,
            // the collector could finalize msg after its raw handle was read but while Java was
            // still using it.
            GC.KeepAlive(msg);
            return result;
        }

        /// <param name="module">模块名</param>
        /// <param name="key">状态的key</param>
        /// <param name="msg">Java端传入该事件对应的数据</param>
        [Register("a", "(Ljava/lang/String;ILjava/lang/Object;)Z", "")]
        public static unsafe bool A(string module, int key, Java.Lang.Object msg) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            bool result;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(key);
                args[2] = new JniArgumentValue(msg == null ? IntPtr.Zero : msg.Handle);
                // Same as the four-argument overload but without objectHash. Descriptor (String,
                // int, Object) returns a Java boolean.
                result = _members.StaticMethods.InvokeBooleanMethod("a.(Ljava/lang/String;ILjava/lang/Object;)Z", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
            // As in the four-argument overload, msg must stay alive across the call that used its
            // raw handle.
            GC.KeepAlive(msg);
            return result;
        }

        /// <param name="module">模块名</param>
        [Register("b", "(Ljava/lang/String;)V", "")]
        public static unsafe void B(string module) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeModule);
                // Same String-only descriptor as A(string), but it resolves the Java method named
                // b.
                _members.StaticMethods.InvokeVoidMethod("b.(Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以字符串格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的字符串值</returns>
        [Register("b", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
        public static unsafe string B(string module, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(key);
                // The Java call returns its String as a local object reference, not as a managed
                // string.
                JniObjectReference value = _members.StaticMethods.InvokeObjectMethod("b.(Ljava/lang/String;I)Ljava/lang/String;", args);
                // GetString copies the Java characters into a managed string and, because of
                // TransferLocalRef, releases the returned local reference. Both local references
                // are therefore freed: this one here and nativeModule in finally.
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以字符串格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="objectHash">对象hash</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的字符串值</returns>
        [Register("b", "(Ljava/lang/String;II)Ljava/lang/String;", "")]
        public static unsafe string B(string module, int objectHash, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(objectHash);
                args[2] = new JniArgumentValue(key);
                // Same shape as the two-argument string read, with objectHash in the second slot
                // per the (String, int, int) descriptor.
                JniObjectReference value = _members.StaticMethods.InvokeObjectMethod("b.(Ljava/lang/String;II)Ljava/lang/String;", args);
                // Converts the result and releases its local reference in one step, as above.
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以32位整型格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的32位整型值</returns>
        [Register("c", "(Ljava/lang/String;I)I", "")]
        public static unsafe int C(string module, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(key);
                // A Java int maps straight to a C# int through InvokeInt32Method.
                return _members.StaticMethods.InvokeInt32Method("c.(Ljava/lang/String;I)I", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以32位整型格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="objectHash">对象hash</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的32位整型值</returns>
        [Register("c", "(Ljava/lang/String;II)I", "")]
        public static unsafe int C(string module, int objectHash, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(objectHash);
                args[2] = new JniArgumentValue(key);
                // The int read narrowed by objectHash. Slot order follows the (String, int, int)
                // descriptor.
                return _members.StaticMethods.InvokeInt32Method("c.(Ljava/lang/String;II)I", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以double格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的double值</returns>
        [Register("d", "(Ljava/lang/String;I)D", "")]
        public static unsafe double D(string module, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(key);
                // A Java double comes back as a C# double with no conversion.
                return _members.StaticMethods.InvokeDoubleMethod("d.(Ljava/lang/String;I)D", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }

        /// <summary>
        /// 以double格式返回获取的状态值
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="objectHash">对象hash</param>
        /// <param name="key">状态的key</param>
        /// <returns>状态的double值</returns>
        [Register("d", "(Ljava/lang/String;II)D", "")]
        public static unsafe double D(string module, int objectHash, int key) {
            IntPtr nativeModule = JNIEnv.NewString(module);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeModule);
                args[1] = new JniArgumentValue(objectHash);
                args[2] = new JniArgumentValue(key);
                // Double read with objectHash in the middle slot. Only the module string needs
                // freeing, because the two ints are passed by value.
                return _members.StaticMethods.InvokeDoubleMethod("d.(Ljava/lang/String;II)D", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeModule);
            }
        }
    }
}

namespace Com.Tencent.Liteav.Basic.Log {
    /// <summary>
    /// 日志打印工具
    /// </summary>
    [Register("com/tencent/liteav/basic/log/TXCLog", DoNotGenerateAcw = true)]
    public class TXCLog : Java.Lang.Object {
        /// <summary>
        /// Member table for the Java log class. The constants below are compiled into callers and
        /// never read from Java, while every field and method access goes through this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/liteav/basic/log/TXCLog", typeof(TXCLog));

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_VERBOSE</para></para>
        /// </summary>
        [Register("LOG_VERBOSE")]
        public const int LogVerbose = 0;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_DEBUG</para></para>
        /// </summary>
        [Register("LOG_DEBUG")]
        public const int LogDebug = 1;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_INFO</para></para>
        /// </summary>
        [Register("LOG_INFO")]
        public const int LogInfo = 2;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_WARNING</para></para>
        /// </summary>
        [Register("LOG_WARNING")]
        public const int LogWarning = 3;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_ERROR</para></para>
        /// </summary>
        [Register("LOG_ERROR")]
        public const int LogError = 4;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_FATAL</para></para>
        /// </summary>
        [Register("LOG_FATAL")]
        public const int LogFatal = 5;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_NONE</para></para>
        /// </summary>
        [Register("LOG_NONE")]
        public const int LogNone = 6;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_ASYNC</para></para>
        /// </summary>
        [Register("LOG_ASYNC")]
        public const int LogAsync = 0;
        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.LOG_SYNC</para></para>
        /// </summary>
        [Register("LOG_SYNC")]
        public const int LogSync = 1;

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.mLogDir</para></para>
        /// </summary>
        [Register("mLogDir")]
        public static string MLogDir {
            // Reads the Java static String field mLogDir on each access. Nothing is cached on the
            // managed side, so the value always reflects the Java field at that moment.
            get {
                // The field key is name plus type descriptor, so a lookup with the wrong type
                // fails even when the name exists.
                JniObjectReference value = _members.StaticFields.GetObjectValue("mLogDir.Ljava/lang/String;");
                // Converts to a managed string and frees the returned local reference.
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Creates a Java copy of the new value as a local reference. The Java field holds
                // its own reference to that string object, so deleting the local one afterwards
                // does not clear the field.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try {
                    // The raw handle is wrapped in a JniObjectReference only for the SetValue
                    // call. Its release happens in the finally block, not through this wrapper.
                    _members.StaticFields.SetValue("mLogDir.Ljava/lang/String;", new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// This class handle and the overrides below mirror those of the status class, but resolve
        /// against the log class's own member table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java log object and is used by the runtime, not for creating new
        /// instances.
        /// </summary>
        protected TXCLog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and binds it to this
        /// managed wrapper.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe TXCLog() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // When the runtime has already attached a handle to this object, returning early keeps
            // that binding instead of building a second Java object.
            if (Handle != IntPtr.Zero) {
                return;
            }
            // Allocates the Java object without running its constructor yet and returns a local
            // reference to it.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be bound before FinishCreateInstance, so the constructor call finds
            // this managed peer already tied to the Java object. TransferLocalRef lets the wrapper
            // take over the local reference.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Shared body of D, W, I, E and V, which differ only in which two-String Java method the
        /// signature names. It converts both strings, invokes that method and frees both local
        /// references in finally.
        /// </summary>
        private static unsafe void InvokeTagMessage(string signature, string tag, string msg) {
            IntPtr nativeTag = JNIEnv.NewString(tag);
            IntPtr nativeMsg = JNIEnv.NewString(msg);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeTag);
                args[1] = new JniArgumentValue(nativeMsg);
                // signature must name a static method taking (String, String) and returning void,
                // because the buffer holds exactly two object slots.
                _members.StaticMethods.InvokeVoidMethod(signature, args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeTag);
                JNIEnv.DeleteLocalRef(nativeMsg);
            }
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.Log(int,java.lang.String,java.lang.String)</para></para>
        /// </summary>
        [Register("log", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Log (int priority, string tag, string msg)
        {
            // Unlike the tag and message shortcuts, priority comes first as a Java int. No range
            // check happens here, so any int, inside or outside the values of the level constants
            // above, goes to Java unchanged.
            IntPtr nativeTag = JNIEnv.NewString(tag);
            IntPtr nativeMsg = JNIEnv.NewString(msg);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // Slot order follows the (int, String, String) descriptor. The int is passed as a
                // value, not a reference, so only the two strings need deleting.
                args[0] = new JniArgumentValue(priority);
                args[1] = new JniArgumentValue(nativeTag);
                args[2] = new JniArgumentValue(nativeMsg);
                _members.StaticMethods.InvokeVoidMethod("log.(ILjava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeTag);
                JNIEnv.DeleteLocalRef(nativeMsg);
            }
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.setLogDirPath(java.lang.String)</para></para>
        /// </summary>
        [Register("setLogDirPath", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetLogDirPath (string dirPath)
        {
            // The path becomes a Java String local reference that is freed after the call. This
            // wrapper does not look at the directory itself.
            IntPtr nativeDirPath = JNIEnv.NewString(dirPath);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeDirPath);
                _members.StaticMethods.InvokeVoidMethod("setLogDirPath.(Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeDirPath);
            }
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.setConsoleEnabled(boolean)</para></para>
        /// </summary>
        [Register("setConsoleEnabled", "(Z)V", "")]
        public static unsafe void SetConsoleEnabled (bool enable)
        {
            // There are no object arguments, so there are no local references and no try/finally.
            // The C# bool fills a JNI boolean slot for the (Z)V descriptor.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            _members.StaticMethods.InvokeVoidMethod("setConsoleEnabled.(Z)V", args);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.setLogCompressEnabled(boolean)</para></para>
        /// </summary>
        [Register("setLogCompressEnabled", "(Z)V", "")]
        public static unsafe void SetLogCompressEnabled (bool enable)
        {
            // Same pattern as SetConsoleEnabled, with only the target method name changed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            _members.StaticMethods.InvokeVoidMethod("setLogCompressEnabled.(Z)V", args);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.setLevel(int)</para></para>
        /// </summary>
        [Register("setLevel", "(I)V", "")]
        public static unsafe void SetLevel (int level)
        {
            // The level goes across as a Java int with no check against the LogVerbose to LogNone
            // constants. For example, passing 9 reaches Java as 9.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(level);
            _members.StaticMethods.InvokeVoidMethod("setLevel.(I)V", args);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.d(java.lang.String,java.lang.String)</para></para>
        /// </summary>
        [Register("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void D (string tag, string msg)
        {
            // Names the Java method d taking two Strings. All conversion and cleanup happen in
            // InvokeTagMessage.
            InvokeTagMessage("d.(Ljava/lang/String;Ljava/lang/String;)V", tag, msg);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.w(java.lang.String,java.lang.String)</para></para>
        /// </summary>
        [Register("w", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void W (string tag, string msg)
        {
            InvokeTagMessage("w.(Ljava/lang/String;Ljava/lang/String;)V", tag, msg);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.i(java.lang.String,java.lang.String)</para></para>
        /// </summary>
        [Register("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void I (string tag, string msg)
        {
            InvokeTagMessage("i.(Ljava/lang/String;Ljava/lang/String;)V", tag, msg);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.e(java.lang.String,java.lang.String)</para></para>
        /// </summary>
        [Register("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void E (string tag, string msg)
        {
            InvokeTagMessage("e.(Ljava/lang/String;Ljava/lang/String;)V", tag, msg);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.v(java.lang.String,java.lang.String)</para></para>
        /// </summary>
        [Register("v", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void V (string tag, string msg)
        {
            // Last of the five tag and message shortcuts. Each one differs from the others only in
            // the descriptor string it passes to the helper.
            InvokeTagMessage("v.(Ljava/lang/String;Ljava/lang/String;)V", tag, msg);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.init()</para></para>
        /// </summary>
        [Register("init", "()Z", "")]
        public static unsafe bool Init ()
        {
            // A null argument pointer fits a descriptor with no parameters, as ()Z does here. The
            // Java boolean result is returned directly.
            return _members.StaticMethods.InvokeBooleanMethod("init.()Z", null);
        }

        /// <summary>
        /// <para><para>com.tencent.liteav.basic.log.TXCLog.sliceLogFile()</para></para>
        /// </summary>
        [Register("sliceLogFile", "()V", "")]
        public static unsafe void SliceLogFile ()
        {
            // A parameterless void call. Like Init, it needs no argument buffer and creates no
            // local references.
            _members.StaticMethods.InvokeVoidMethod("sliceLogFile.()V", null);
        }
    }
}

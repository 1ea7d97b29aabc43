/*
 * Gives managed code access to the static state and operations of the Java class
 * anet/channel/GlobalAppRuntimeInfo; the values themselves live on the Java side, and this class
 * holds only the shared _members lookup table. Each accessor or method packs its arguments into a
 * JNI argument array and calls the matching Java static method through _members, using a
 * "name.signature" key. Results come back as local references that are handed to GetObject or
 * JNIEnv.GetString with TransferLocalRef, so the wrapper takes ownership and releases them.
 * Strings passed in become Java local references that are deleted in finally blocks, so they are
 * freed even when the Java call throws.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Util.Concurrent;

namespace Anet.Channel
{
    [Register ("anet/channel/GlobalAppRuntimeInfo", DoNotGenerateAcw = true)]
    public class GlobalAppRuntimeInfo : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class handle and the method lookups for every call below, keyed by the
        /// Java class name; the managed type lets the runtime map Java instances of this class back
        /// to this binding.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/GlobalAppRuntimeInfo", typeof (GlobalAppRuntimeInfo));

        /// <summary>
        /// Read from _members on each access rather than stored, so it always matches the class
        /// resolved there.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class and managed type to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer says whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected GlobalAppRuntimeInfo (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe GlobalAppRuntimeInfo ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the runtime has already attached a handle during construction, a second Java
            // object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object through its no-argument constructor; the handle is attached
            // before FinishCreateInstance because that call receives this wrapper as its target.
            var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef makes this wrapper own the returned reference, so no separate
            // DeleteLocalRef is needed.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public static unsafe CopyOnWriteArrayList BucketInfo {
            [Register ("getBucketInfo", "()Ljava/util/concurrent/CopyOnWriteArrayList;", "GetGetBucketInfoHandler")]
            get {
                // A null argument pointer is passed because the Java getter takes no parameters.
                var result = _members.StaticMethods.InvokeObjectMethod ("getBucketInfo.()Ljava/util/concurrent/CopyOnWriteArrayList;", null);
                // GetObject takes ownership of the local reference; a null Java result gives a
                // null list.
                return GetObject<CopyOnWriteArrayList> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe Context Context {
            [Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get {
                var result = _members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null);
                return GetObject<Context> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
            set {
                // A null Context is sent as IntPtr.Zero, so Java receives null.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.StaticMethods.InvokeVoidMethod ("setContext.(Landroid/content/Context;)V", args);
                // Keeps value reachable until the Java call has returned, so its handle cannot be
                // released while Java is still using it.
                GC.KeepAlive (value);
            }
        }

        public static unsafe string CurrentProcess {
            [Register ("getCurrentProcess", "()Ljava/lang/String;", "GetGetCurrentProcessHandler")]
            get {
                var result = _members.StaticMethods.InvokeObjectMethod ("getCurrentProcess.()Ljava/lang/String;", null);
                // GetString converts and releases the returned local reference; a null Java string
                // gives null.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCurrentProcess", "(Ljava/lang/String;)V", "GetSetCurrentProcess_Ljava_lang_String_Handler")]
            set {
                // The new Java string is a local reference owned by this setter, and the finally
                // block frees it even if the Java call throws.
                IntPtr nativeValue = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    args [0] = new JniArgumentValue (nativeValue);
                    _members.StaticMethods.InvokeVoidMethod ("setCurrentProcess.(Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (nativeValue);
                }
            }
        }

        public static unsafe Anet.Channel.Entity.ENV Env {
            [Register ("getEnv", "()Lanet/channel/entity/ENV;", "GetGetEnvHandler")]
            get {
                // Same pattern as Context: the returned local reference is owned and released by
                // GetObject.
                var result = _members.StaticMethods.InvokeObjectMethod ("getEnv.()Lanet/channel/entity/ENV;", null);
                return GetObject<Anet.Channel.Entity.ENV> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setEnv", "(Lanet/channel/entity/ENV;)V", "GetSetEnv_Lanet_channel_entity_ENV_Handler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // Null is passed through as IntPtr.Zero, and GC.KeepAlive below keeps value alive
                // for the duration of the call.
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.StaticMethods.InvokeVoidMethod ("setEnv.(Lanet/channel/entity/ENV;)V", args);
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// A primitive result is returned directly, so there is no reference to release.
        /// </summary>
        public static unsafe bool IsAppBackground {
            [Register ("isAppBackground", "()Z", "GetIsAppBackgroundHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod ("isAppBackground.()Z", null); }
        }

        public static unsafe bool IsTargetProcess {
            [Register ("isTargetProcess", "()Z", "GetIsTargetProcessHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod ("isTargetProcess.()Z", null); }
        }

        public static unsafe string Ttid {
            [Register ("getTtid", "()Ljava/lang/String;", "GetGetTtidHandler")]
            get {
                // Follows the CurrentProcess pattern: ownership of the returned string reference
                // passes to GetString.
                var result = _members.StaticMethods.InvokeObjectMethod ("getTtid.()Ljava/lang/String;", null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTtid", "(Ljava/lang/String;)V", "GetSetTtid_Ljava_lang_String_Handler")]
            set {
                // Same local-reference lifetime as the CurrentProcess setter.
                IntPtr nativeValue = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    args [0] = new JniArgumentValue (nativeValue);
                    _members.StaticMethods.InvokeVoidMethod ("setTtid.(Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (nativeValue);
                }
            }
        }

        public static unsafe string UserId {
            [Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get {
                // Getter and setter follow the same string marshaling as CurrentProcess.
                var result = _members.StaticMethods.InvokeObjectMethod ("getUserId.()Ljava/lang/String;", null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler")]
            set {
                IntPtr nativeValue = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    args [0] = new JniArgumentValue (nativeValue);
                    _members.StaticMethods.InvokeVoidMethod ("setUserId.(Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (nativeValue);
                }
            }
        }

        public static unsafe string Utdid {
            [Register ("getUtdid", "()Ljava/lang/String;", "GetGetUtdidHandler")]
            get {
                // Getter and setter follow the same string marshaling as CurrentProcess.
                var result = _members.StaticMethods.InvokeObjectMethod ("getUtdid.()Ljava/lang/String;", null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUtdid", "(Ljava/lang/String;)V", "GetSetUtdid_Ljava_lang_String_Handler")]
            set {
                IntPtr nativeValue = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    args [0] = new JniArgumentValue (nativeValue);
                    _members.StaticMethods.InvokeVoidMethod ("setUtdid.(Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (nativeValue);
                }
            }
        }

        [Register ("addBucketInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void AddBucketInfo (string p0, string p1)
        {
            // Both Java strings are created first so they can be passed together; the finally
            // block deletes both after the call.
            IntPtr nativeKey = JNIEnv.NewString (p0);
            IntPtr nativeValue = JNIEnv.NewString (p1);
            try {
                // The two slots follow the Java signature order: p0 first, then p1.
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativeKey);
                args [1] = new JniArgumentValue (nativeValue);
                _members.StaticMethods.InvokeVoidMethod ("addBucketInfo.(Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeKey);
                JNIEnv.DeleteLocalRef (nativeValue);
            }
        }

        [Register ("setBackground", "(Z)V", "")]
        public static unsafe void SetBackground (bool p0)
        {
            // A bool is passed by value, so no JNI reference needs cleanup.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (p0);
            _members.StaticMethods.InvokeVoidMethod ("setBackground.(Z)V", args);
        }

        [Register ("setTargetProcess", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetTargetProcess (string p0)
        {
            // The local reference is freed in finally whether or not setTargetProcess throws.
            IntPtr nativeProcess = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeProcess);
                _members.StaticMethods.InvokeVoidMethod ("setTargetProcess.(Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeProcess);
            }
        }
    }
}

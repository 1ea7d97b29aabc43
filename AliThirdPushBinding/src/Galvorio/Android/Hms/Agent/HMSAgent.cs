/*
 * Exposes a Java agent class and two of its nested classes to .NET by forwarding each managed call
 * through JNI to the matching Java method. Every static method packs its arguments into a
 * stack-allocated JNI argument array, with a null managed object becoming a null Java reference.
 * It then looks the Java method up by a name-plus-signature key in the shared per-class member
 * table, invokes it, and keeps the managed arguments reachable until the call has returned.
 * Results come back as the boolean returned by the Init overloads or are left to the handler
 * objects passed in. The nested result-code class holds integer constants mirrored from Java.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Com.Galvorio.Android.Hms.Agent.Common;
using Com.Galvorio.Android.Hms.Agent.Common.Handler;
using Com.Galvorio.Android.Hms.Agent.Push.Handler;
using Com.Galvorio.Hms.Api;

namespace Com.Galvorio.Android.Hms.Agent
{
    /// <summary>
    /// Binds the Java class of this name. DoNotGenerateAcw tells the build not to emit a Java
    /// callable wrapper for this type, because the Java class already exists.
    /// </summary>
    [Register("com/galvorio/android/hms/agent/HMSAgent", DoNotGenerateAcw = true)]
    public sealed class HMSAgent : global::Java.Lang.Object, INoProguard
    {
        /// <summary>
        /// Maps the Java CURVER field. Because it is a C# const, its value is copied into calling
        /// assemblies at compile time, so they keep the old value until they are rebuilt against a
        /// newer binding.
        /// </summary>
        [Register("CURVER")]
        public const string Curver = "020603306";

        /// <summary>
        /// Per-class JNI lookup table shared by every member below. It resolves the Java class by
        /// name and caches method IDs, keyed by the name-plus-signature strings each method passes
        /// in.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/android/hms/agent/HMSAgent", typeof(HMSAgent));

        /// <summary>
        /// Raw JNI handle of the bound Java class, for code that needs the jclass directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper binds. The base uses them when it decides how to dispatch
        /// calls on the instance.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer states how this wrapper treats that
        /// reference. There is no public constructor, so instances only come from Java objects that
        /// already exist.
        /// </summary>
        internal HMSAgent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Both arguments are passed by JNI handle, and a null activity or callback reaches Java as
        /// null. The callback must derive from Java.Lang.Object, because the cast used to read its
        /// handle throws InvalidCastException for any other implementation of the interface.
        /// </summary>
        [Register("checkUpdate", "(Landroid/app/Activity;Lcom/galvorio/android/hms/agent/common/handler/CheckUpdateHandler;)V", "")]
        public static unsafe void CheckUpdate(Activity activity, ICheckUpdateHandler callback)
        {
            // The key joins the Java method name with its JNI signature, so the lookup picks
            // exactly this method even if Java overloads the name.
            const string __id = "checkUpdate.(Landroid/app/Activity;Lcom/galvorio/android/hms/agent/common/handler/CheckUpdateHandler;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
            // Keeping the wrappers reachable until here stops the garbage collector from
            // finalizing them, which would release their Java references while Java is still using
            // the raw handles taken above.
            GC.KeepAlive(activity);
            GC.KeepAlive(callback);
        }

        [Register("connect", "(Landroid/app/Activity;Lcom/galvorio/android/hms/agent/common/handler/ConnectHandler;)V", "")]
        public static unsafe void Connect(Activity activity, IConnectHandler callback)
        {
            const string __id = "connect.(Landroid/app/Activity;Lcom/galvorio/android/hms/agent/common/handler/ConnectHandler;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
            GC.KeepAlive(activity);
            GC.KeepAlive(callback);
        }

        /// <summary>
        /// Takes no arguments, so null is passed instead of an argument array.
        /// </summary>
        [Register("destroy", "()V", "")]
        public static unsafe void Destroy()
        {
            const string __id = "destroy.()V";
            _members.StaticMethods.InvokeVoidMethod(__id, null);
        }

        /// <summary>
        /// The three Init overloads map to three different Java init signatures and are told apart
        /// only by the signature part of each key. The Java method's boolean result is returned
        /// unchanged.
        /// </summary>
        [Register("init", "(Landroid/app/Activity;)Z", "")]
        public static unsafe bool Init(Activity activity)
        {
            const string __id = "init.(Landroid/app/Activity;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            bool __result = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(activity);
            return __result;
        }

        [Register("init", "(Landroid/app/Application;)Z", "")]
        public static unsafe bool Init(Application app)
        {
            const string __id = "init.(Landroid/app/Application;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(app == null ? IntPtr.Zero : app.Handle);
            bool __result = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(app);
            return __result;
        }

        /// <summary>
        /// Arguments go in Java parameter order, application first and activity second, matching
        /// the order in the signature key.
        /// </summary>
        [Register("init", "(Landroid/app/Application;Landroid/app/Activity;)Z", "")]
        public static unsafe bool Init(Application app, Activity activity)
        {
            const string __id = "init.(Landroid/app/Application;Landroid/app/Activity;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(app == null ? IntPtr.Zero : app.Handle);
            __args[1] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            bool __result = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(app);
            GC.KeepAlive(activity);
            return __result;
        }

        /// <summary>
        /// Nested Java class of integer constants. HmsagentSuccess is 0 and each other constant is
        /// a distinct negative value from -1000 to -1009, so a caller can test a returned code
        /// against these names with ==.
        /// </summary>
        [Register("com/galvorio/android/hms/agent/HMSAgent$AgentResultCode", DoNotGenerateAcw = true)]
        public sealed class AgentResultCode : global::Java.Lang.Object
        {
            [Register("APICLIENT_TIMEOUT")]
            public const int ApiclientTimeout = -1007;

            [Register("CALL_EXCEPTION")]
            public const int CallException = -1008;

            [Register("EMPTY_PARAM")]
            public const int EmptyParam = -1009;

            [Register("HMSAGENT_NO_INIT")]
            public const int HmsagentNoInit = -1000;

            [Register("HMSAGENT_SUCCESS")]
            public const int HmsagentSuccess = 0;

            [Register("NO_ACTIVITY_FOR_USE")]
            public const int NoActivityForUse = -1001;

            [Register("ON_ACTIVITY_RESULT_ERROR")]
            public const int OnActivityResultError = -1005;

            [Register("REQUEST_REPEATED")]
            public const int RequestRepeated = -1006;

            [Register("RESULT_IS_NULL")]
            public const int ResultIsNull = -1002;

            [Register("START_ACTIVITY_ERROR")]
            public const int StartActivityError = -1004;

            [Register("STATUS_IS_NULL")]
            public const int StatusIsNull = -1003;

            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/android/hms/agent/HMSAgent$AgentResultCode", typeof(AgentResultCode));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal AgentResultCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java object through its no-argument constructor and binds this wrapper
            /// to it.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe AgentResultCode() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                // A handle that is already set means a Java peer exists for this wrapper, so the
                // early return avoids creating a second one.
                if (Handle != IntPtr.Zero)
                    return;

                // Creation runs in this order: start creation for the runtime type (GetType, so a
                // subclass is created as itself), hand the returned local reference to this
                // wrapper, then finish creation against the now-registered wrapper.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
        }

        /// <summary>
        /// Nested Java class whose static methods forward to the Java push methods. None of them
        /// returns a value, so any outcome has to come back through the handler argument.
        /// </summary>
        [Register("com/galvorio/android/hms/agent/HMSAgent$Push", DoNotGenerateAcw = true)]
        public sealed class Push : global::Java.Lang.Object
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/android/hms/agent/HMSAgent$Push", typeof(Push));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Push(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Push() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                if (Handle != IntPtr.Zero)
                    return;

                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Handler rules are the same as for CheckUpdate: a null handler reaches Java as null,
            /// and an implementation that does not derive from Java.Lang.Object fails the cast.
            /// </summary>
            [Register("deleteToken", "(Ljava/lang/String;Lcom/galvorio/android/hms/agent/push/handler/DeleteTokenHandler;)V", "")]
            public static unsafe void DeleteToken(string token, IDeleteTokenHandler handler)
            {
                const string __id = "deleteToken.(Ljava/lang/String;Lcom/galvorio/android/hms/agent/push/handler/DeleteTokenHandler;)V";
                // The token is copied into a new Java string. Its local reference is freed in the
                // finally block, so it is released whether or not the Java call throws.
                IntPtr native_token = JNIEnv.NewString(token);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_token);
                    __args[1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                    _members.StaticMethods.InvokeVoidMethod(__id, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_token);
                    // Only the handler needs keeping alive, because the token was passed as a Java
                    // string made here rather than as a managed wrapper's handle.
                    GC.KeepAlive(handler);
                }
            }

            /// <summary>
            /// The bool is passed by value as a JNI boolean, so only the handler needs reference
            /// handling and a keep-alive.
            /// </summary>
            [Register("enableReceiveNormalMsg", "(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler;)V", "")]
            public static unsafe void EnableReceiveNormalMsg(bool enable, IEnableReceiveNormalMsgHandler handler)
            {
                const string __id = "enableReceiveNormalMsg.(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(enable);
                __args[1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
                GC.KeepAlive(handler);
            }

            [Register("enableReceiveNotifyMsg", "(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler;)V", "")]
            public static unsafe void EnableReceiveNotifyMsg(bool enable, IEnableReceiveNotifyMsgHandler handler)
            {
                const string __id = "enableReceiveNotifyMsg.(ZLcom/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(enable);
                __args[1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
                GC.KeepAlive(handler);
            }

            /// <summary>
            /// GetPushState, GetToken and QueryAgreement each take only a handler, so their one
            /// argument slot holds its handle or null.
            /// </summary>
            [Register("getPushState", "(Lcom/galvorio/android/hms/agent/push/handler/GetPushStateHandler;)V", "")]
            public static unsafe void GetPushState(IGetPushStateHandler handler)
            {
                const string __id = "getPushState.(Lcom/galvorio/android/hms/agent/push/handler/GetPushStateHandler;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
                GC.KeepAlive(handler);
            }

            [Register("getToken", "(Lcom/galvorio/android/hms/agent/push/handler/GetTokenHandler;)V", "")]
            public static unsafe void GetToken(IGetTokenHandler handler)
            {
                const string __id = "getToken.(Lcom/galvorio/android/hms/agent/push/handler/GetTokenHandler;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
                GC.KeepAlive(handler);
            }

            [Register("queryAgreement", "(Lcom/galvorio/android/hms/agent/push/handler/QueryAgreementHandler;)V", "")]
            public static unsafe void QueryAgreement(IQueryAgreementHandler handler)
            {
                const string __id = "queryAgreement.(Lcom/galvorio/android/hms/agent/push/handler/QueryAgreementHandler;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
                GC.KeepAlive(handler);
            }
        }
    }
}

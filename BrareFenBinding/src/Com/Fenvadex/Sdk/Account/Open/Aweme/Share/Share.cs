/*
 * Wraps the Java Share class and its nested Request and Response types used when sharing media.
 * Request exposes the Java fields for the media content and the target scene type, and Response
 * exposes a state string. Their properties read and write those fields directly through JNI,
 * without going through Java accessor methods. Both nested types can also be called back from Java
 * for getType: Java reaches n_GetType through a delegate built on first use by GetGetTypeHandler,
 * which finds the managed object and reads its Type property. Instances are created empty or with
 * an Android Bundle passed to the Java constructor.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Fenvadex.Sdk.Account.Common.Api;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Api;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Base;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Share;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Share {
    [Register("com/fenvadex/sdk/account/open/aweme/share/Share", DoNotGenerateAcw = true)]
    public class Share : global::Java.Lang.Object {
        /// <summary>
        /// Image (1) and Video (0) copy the Java IMAGE and VIDEO constants; as C# consts their
        /// values are compiled into callers, so they must match the Java side.
        /// </summary>
        [Register("IMAGE")]
        public const int Image = 1;

        [Register("VIDEO")]
        public const int Video = 0;

        /// <summary>
        /// Each nested class has its own _members, so calls on Request or Response never resolve
        /// through this one.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/share/Share", typeof(Share));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected Share(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Share() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (base.Handle != IntPtr.Zero)
                return;

            // StartCreateInstance uses the runtime type, so a managed subclass gets its own Java
            // class; the handle is bound to this object before FinishCreateInstance completes
            // construction.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("com/fenvadex/sdk/account/open/aweme/share/Share$Request", DoNotGenerateAcw = true)]
        public class Request : DYBaseRequest {
            /// <summary>
            /// The Java name uses "$Request", the binary name Java gives a nested class; the plain
            /// dotted name would not resolve.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/share/Share$Request", typeof(Request));

            /// <summary>
            /// Holds the callback delegate for getType once it has been built, so every later
            /// registration reuses the same instance.
            /// </summary>
            private static Delegate cb_getType;

            [Register("mMediaContent")]
            public DYMediaContent MMediaContent {
                get {
                    // Reading an object field yields a fresh local reference; GetObject takes it
                    // over with TransferLocalRef and returns null for a zero handle.
                    JniObjectReference __v = _members.InstanceFields.GetObjectValue("mMediaContent.Lcom/fenvadex/sdk/account/open/aweme/base/DYMediaContent;", this);
                    return global::Java.Lang.Object.GetObject<DYMediaContent>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // ToLocalJniHandle makes a temporary local reference to value; the Invalid
                    // reference type only wraps the raw handle, so the finally block is what frees
                    // it, even if SetValue throws.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("mMediaContent.Lcom/fenvadex/sdk/account/open/aweme/base/DYMediaContent;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            [Register("mTargetSceneType")]
            public int MTargetSceneType {
                // An int field needs no reference handling, so the value is read and written
                // directly.
                get { return _members.InstanceFields.GetInt32Value("mTargetSceneType.I", this); }
                set { _members.InstanceFields.SetValue("mTargetSceneType.I", this, value); }
            }

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            protected Request(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Request() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (base.Handle != IntPtr.Zero)
                    return;

                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [Register(".ctor", "(Landroid/os/Bundle;)V", "")]
            public unsafe Request(Bundle bundle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (base.Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The Bundle is read through its Java handle, with a zero handle for null, and
                // passed to the Java constructor that takes a Bundle.
                __args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object)bundle).Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Bundle;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Bundle;)V", this, __args);
                // The argument array holds only the raw handle, so bundle must stay alive through
                // both the Start and the Finish call.
                GC.KeepAlive(bundle);
            }

            private static Delegate GetGetTypeHandler() {
                // The delegate is built the first time Java asks for the getType callback; later
                // requests return the cached one.
                if (cb_getType == null)
                    cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetType);
                return cb_getType;
            }

            private static int n_GetType(IntPtr jnienv, IntPtr native__this) {
                // DoNotTransfer leaves the reference with the Java caller, which owns it for the
                // length of the callback.
                Request __this = global::Java.Lang.Object.GetObject<Request>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Reading Type here runs any managed override, which is how a Java call to getType
                // reaches a managed subclass.
                return __this.Type;
            }

            public override unsafe int Type {
                // The third Register argument names GetGetTypeHandler, which supplies the delegate
                // used when a managed subclass overrides Type.
                [Register("getType", "()I", "GetGetTypeHandler")]
                get { return _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null); }
            }
        }

        [Register("com/fenvadex/sdk/account/open/aweme/share/Share$Response", DoNotGenerateAcw = true)]
        public class Response : DYBaseResp {
            /// <summary>
            /// Keyed by the "$Response" nested class name, separate from the Request and outer
            /// Share lookups.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/open/aweme/share/Share$Response", typeof(Response));

            private static Delegate cb_getType;

            [Register("state")]
            public string State {
                get {
                    JniObjectReference __v = _members.InstanceFields.GetObjectValue("state.Ljava/lang/String;", this);
                    // GetString copies the Java string into a managed string and releases the
                    // local reference the field read returned.
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // NewString makes a Java string as a local reference; the finally block
                    // deletes it once the field holds its own reference.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("state.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            protected Response(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Response() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (base.Handle != IntPtr.Zero)
                    return;

                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [Register(".ctor", "(Landroid/os/Bundle;)V", "")]
            public unsafe Response(Bundle bundle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                if (base.Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object)bundle).Handle);
                // Same construction order as Request: the Java object is allocated for the runtime
                // type, bound to this wrapper, and then finished with the Bundle argument.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Bundle;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Bundle;)V", this, __args);
                GC.KeepAlive(bundle);
            }

            private static Delegate GetGetTypeHandler() {
                if (cb_getType == null)
                    cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetType);
                return cb_getType;
            }

            private static int n_GetType(IntPtr jnienv, IntPtr native__this) {
                // Finds the managed Response for the Java object and reads Type, so a managed
                // override answers Java's getType call.
                Response __this = global::Java.Lang.Object.GetObject<Response>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Type;
            }

            public override unsafe int Type {
                [Register("getType", "()I", "GetGetTypeHandler")]
                get { return _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null); }
            }
        }
    }
}

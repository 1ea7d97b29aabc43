/*
 * Lets managed code call a Java object of type
 * com/galvorio/hianalytics/process/HiAnalyticsInstanceEx through the IHiAnalyticsInstanceEx
 * interface, and routes calls that arrive from Java back into managed implementations of that
 * interface. The constructor first checks that the handle really is an instance of that Java type.
 * It then keeps a global reference to the object's own class, and each outbound method looks up
 * its method ID against that class on first use and caches it per instance. Outbound calls pack
 * their arguments into a stack JValue array; strings and dictionaries become temporary local
 * references, deleted right after the call. Inbound, each static n_ method is wrapped on first
 * request into a cached delegate by its Get...Handler method, resolves the managed peers, converts
 * the arguments and dispatches; Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hianalytics.Process {
    /// <summary>
    /// Binds this managed type to the Java interface name. DoNotGenerateAcw=true tells the Android
    /// build not to emit a Java callable wrapper class for it, because this type only wraps Java
    /// objects that already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/galvorio/hianalytics/process/HiAnalyticsInstanceEx", DoNotGenerateAcw=true)]
    internal class IHiAnalyticsInstanceExInvoker : Java.Lang.Object, IHiAnalyticsInstanceEx {
        /// <summary>
        /// Per-type JNI metadata keyed by the Java interface name. Its class reference backs
        /// java_class_ref, its ManagedPeerType backs ThresholdType, and it is returned as
        /// JniPeerMembers. Being static readonly, it is built once when the type is first touched.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/galvorio/hianalytics/process/HiAnalyticsInstanceEx", typeof (IHiAnalyticsInstanceExInvoker));

        /// <summary>
        /// Raw handle of the interface's class reference held in _members. Only Validate uses it,
        /// for the instance-of test; method lookups use the per-object class_ref instead.
        /// </summary>
        static nint java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared per-type metadata, so base-class JNI member lookups go through the
        /// interface's entry rather than Java.Lang.Object's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Returns the concrete runtime class of the wrapped object, captured in the constructor,
        /// rather than the interface class. It reads zero once Dispose has run.
        /// </summary>
        protected override nint ThresholdClass {
            get {
                return class_ref;
            }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which pairs with ThresholdClass when
        /// the base class resolves members.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is set in the constructor and
        /// released and zeroed in Dispose. Every GetMethodID call in this class resolves against
        /// it, so it must stay valid for as long as methods are invoked.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base static GetObject with a version typed to the interface. It resolves or
        /// creates the managed peer for handle, and transfer decides who owns the incoming
        /// reference. The result is nullable.
        /// </summary>
        public static new IHiAnalyticsInstanceEx? GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return GetObject<IHiAnalyticsInstanceEx> (handle, transfer);
        }
        /// <summary>
        /// Called inside the constructor's base(...) initializer, so the check runs before the base
        /// class stores the handle. When the check passes, it returns the handle unchanged so it
        /// can sit inline in that call.
        /// </summary>
        static nint Validate (nint handle)
        {
            // On failure the InvalidCastException message carries the object's actual Java class
            // name next to the expected interface name, so a mismatched reference is reported at
            // construction.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
                                                                              "com.galvorio.hianalytics.process.HiAnalyticsInstanceEx"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before calling the base disposal, which handles the
        /// object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The guard skips the delete when class_ref is already zero, for example on a second
            // Dispose call.
            if (this.class_ref != global::System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field after the delete keeps a repeated Dispose from deleting the same
            // global reference twice.
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Order matters here: Validate checks the raw handle, then the base constructor adopts it
        /// with the requested ownership, and only after that is Handle usable for GetObjectClass in
        /// the body.
        /// </summary>
        public IHiAnalyticsInstanceExInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only within the current
            // native frame. It is promoted to a global reference for class_ref, then deleted at
            // once so the local reference table does not fill up.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached native-callable delegate for the Java-to-managed path of enableLogCollection. It
        /// is static, so one delegate serves every instance, and it stays null until the handler
        /// getter below first runs.
        /// </summary>
        static Delegate? cb_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request by passing n_EnableLogCollection... through
        /// JNINativeWrapper.CreateDelegate, then returns the cached instance on later calls. The
        /// four nint parameters of the Action are the JNI environment, the receiver and the two
        /// object arguments, in that order.
        /// </summary>
        static Delegate GetEnableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Handler ()
        {
            if (cb_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ == null)
                cb_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_EnableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_);
            return cb_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_;
        }

        /// <summary>
        /// Java-to-managed entry for enableLogCollection. It finds the managed peer for
        /// native__this and for each object argument with DoNotTransfer, because the Java caller
        /// still owns those references, then calls the interface method. The ! asserts that the
        /// receiver peer exists; the argument peers may be null.
        /// </summary>
        static void n_EnableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.EnableLogCollection (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for enableLogCollection with the exact descriptor used below. It is an
        /// instance field, zero until the first call on this wrapper, and reused after that.
        /// </summary>
        IntPtr id_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_;
        public unsafe void EnableLogCollection (global::Android.Content.Context? p0, global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig? p1)
        {
            // Looks up the method ID lazily, against the object's own class rather than the
            // interface class.
            if (id_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ == IntPtr.Zero)
                id_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ = JNIEnv.GetMethodID (class_ref, "enableLogCollection", "(Landroid/content/Context;Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;)V");
            // The two-slot argument array lives on this method's stack and disappears when the
            // method returns, which is enough because CallVoidMethod is a synchronous call. Both
            // arguments are existing Java peers, so their handles go straight in and no reference
            // has to be created or deleted.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_enableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_, __args);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of handleV1Cache; null until
        /// GetHandleV1CacheHandler first runs.
        /// </summary>
        static Delegate? cb_handleV1Cache;
#pragma warning disable 0169
        /// <summary>
        /// The Action&lt;nint, nint&gt; shape carries only the JNI environment and the receiver,
        /// matching the argument-free ()V descriptor.
        /// </summary>
        static Delegate GetHandleV1CacheHandler ()
        {
            if (cb_handleV1Cache == null)
                cb_handleV1Cache = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_HandleV1Cache);
            return cb_handleV1Cache;
        }

        /// <summary>
        /// Resolves the managed receiver without taking ownership of its reference and forwards the
        /// call with no arguments to convert.
        /// </summary>
        static void n_HandleV1Cache (nint jnienv, nint native__this)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.HandleV1Cache ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for handleV1Cache ()V; zero until the first call.
        /// </summary>
        IntPtr id_handleV1Cache;
        public void HandleV1Cache ()
        {
            // With no arguments, the call uses the CallVoidMethod overload that takes no JValue
            // array, so there is nothing to allocate or free.
            if (id_handleV1Cache == IntPtr.Zero)
                id_handleV1Cache = JNIEnv.GetMethodID (class_ref, "handleV1Cache", "()V");
            JNIEnv.CallVoidMethod (Handle, id_handleV1Cache);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of onStartApp with two Java strings.
        /// </summary>
        static Delegate? cb_onStartApp_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnStartApp... on first request; the two trailing nint parameters are the string
        /// references.
        /// </summary>
        static Delegate GetOnStartApp_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onStartApp_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_onStartApp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnStartApp_Ljava_lang_String_Ljava_lang_String_);
            return cb_onStartApp_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Each Java string is turned into a managed string with GetString and DoNotTransfer, so
        /// the caller's references stay untouched. A null Java reference can come through as a null
        /// managed string, which is why p0 and p1 are nullable.
        /// </summary>
        static void n_OnStartApp_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnStartApp (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onStartApp with descriptor (Ljava/lang/String;Ljava/lang/String;)V.
        /// </summary>
        IntPtr id_onStartApp_Ljava_lang_String_Ljava_lang_String_;
        public unsafe void OnStartApp (string? p0, string? p1)
        {
            if (id_onStartApp_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_onStartApp_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStartApp", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Each managed string becomes a new Java string behind a local reference. For example,
            // OnStartApp("a", "b") creates two local references, places them in slots 0 and 1, and
            // deletes both after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_onStartApp_Ljava_lang_String_Ljava_lang_String_, __args);
            // Deletes the two local string references only after CallVoidMethod has returned,
            // because the Java method reads them during the call.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for refreshLogCollection. Its last Action parameter is bool, because the
        /// Java boolean (Z in the descriptor) arrives as a value, not a reference.
        /// </summary>
        static Delegate? cb_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_RefreshLogCollection... on first request and returns the same delegate
        /// afterwards.
        /// </summary>
        static Delegate GetRefreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ZHandler ()
        {
            if (cb_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z == null)
                cb_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, bool>) n_RefreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z);
            return cb_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z;
        }

        /// <summary>
        /// Only the config argument needs a peer lookup; the boolean needs no conversion.
        /// </summary>
        static void n_RefreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z (nint jnienv, nint native__this, nint native_p0, bool p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.RefreshLogCollection (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for refreshLogCollection, looked up once against class_ref.
        /// </summary>
        IntPtr id_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z;
        /// <summary>
        /// A config object and a Java boolean, matching
        /// (Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;Z)V. The object goes by its
        /// existing handle.
        /// </summary>
        public unsafe void RefreshLogCollection (global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig? p0, bool p1)
        {
            if (id_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z == IntPtr.Zero)
                id_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z = JNIEnv.GetMethodID (class_ref, "refreshLogCollection", "(Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;Z)V");
            // JValue(bool) fills the Java boolean slot directly. The config object goes in by its
            // existing handle, so there is nothing to clean up afterwards.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_refreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Z, __args);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of clearData.
        /// </summary>
        static Delegate? cb_clearData;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_ClearData on first request; only the environment and receiver are passed.
        /// </summary>
        static Delegate GetClearDataHandler ()
        {
            if (cb_clearData == null)
                cb_clearData = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_ClearData);
            return cb_clearData;
        }

        /// <summary>
        /// Dispatches through IHiAnalyticsInstance. The assignment compiles without a cast, which
        /// shows that IHiAnalyticsInstanceEx converts to that interface implicitly. The call then
        /// reaches the implementation of ClearData as declared there.
        /// </summary>
        static void n_ClearData (nint jnienv, nint native__this)
        {
            Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.ClearData ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for clearData ()V.
        /// </summary>
        IntPtr id_clearData;
        public void ClearData ()
        {
            // Resolved on first use and then reused. The call passes no argument array because the
            // descriptor takes no parameters.
            if (id_clearData == IntPtr.Zero)
                id_clearData = JNIEnv.GetMethodID (class_ref, "clearData", "()V");
            JNIEnv.CallVoidMethod (Handle, id_clearData);
        }

        /// <summary>
        /// Cached delegate for onBackground. The long parameter matches the 64-bit Java long (J) in
        /// the descriptor.
        /// </summary>
        static Delegate? cb_onBackground_J;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnBackground_J on first request and returns the cached delegate afterwards.
        /// </summary>
        static Delegate GetOnBackground_JHandler ()
        {
            if (cb_onBackground_J == null)
                cb_onBackground_J = JNINativeWrapper.CreateDelegate ((Action<nint, nint, long>) n_OnBackground_J);
            return cb_onBackground_J;
        }

        /// <summary>
        /// The long arrives by value, so only the receiver needs a peer lookup before the call goes
        /// through the base interface.
        /// </summary>
        static void n_OnBackground_J (nint jnienv, nint native__this, long p0)
        {
            Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnBackground (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onBackground (J)V.
        /// </summary>
        IntPtr id_onBackground_J;
        public unsafe void OnBackground (long p0)
        {
            if (id_onBackground_J == IntPtr.Zero)
                id_onBackground_J = JNIEnv.GetMethodID (class_ref, "onBackground", "(J)V");
            // JValue(long) passes the full 64-bit value unchanged; for example, 1500 arrives in
            // Java as 1500L. Nothing is allocated, so there is no cleanup.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onBackground_J, __args);
        }

        /// <summary>
        /// Cached delegate for the onEvent overload taking a Context and two strings. Each onEvent
        /// overload has its own delegate, handler, entry method and ID, all told apart by the
        /// descriptor.
        /// </summary>
        static Delegate? cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ on first
        /// request; the Action has five nint parameters, one for each reference involved.
        /// </summary>
        static Delegate GetOnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint, nint>) n_OnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
            return cb_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Mixed conversion: the Context becomes a managed peer, while both strings are converted
        /// to managed strings. None of them takes ownership of the caller's references.
        /// </summary>
        static void n_OnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnEvent (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for the (Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V
        /// overload of onEvent.
        /// </summary>
        IntPtr id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        public unsafe void OnEvent (global::Android.Content.Context? p0, string? p1, string? p2)
        {
            if (id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
            // Only the two strings need new local references; the Context goes in by its own
            // handle in slot 0.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod (Handle, id_onEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
            // Both string references are deleted after the call, and the Context's handle is left
            // alone because this method did not create it.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Cached delegate for the onEvent overload (int, String, LinkedHashMap). Java resolves
        /// overloads by descriptor, so the descriptor string is what selects this method, not the
        /// name.
        /// </summary>
        static Delegate? cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ on first request. The int
        /// sits in the Action signature as a value between the receiver and the two references.
        /// </summary>
        static Delegate GetOnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == null)
                cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint, nint>) n_OnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_);
            return cb_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// The map is resolved as a Java.Util.LinkedHashMap peer rather than converted into a
        /// managed dictionary. This differs from the Map in setCommonProp, which goes through
        /// JavaDictionary.
        /// </summary>
        static void n_OnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, int p0, nint native_p1, nint native_p2)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnEvent (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onEvent with descriptor
        /// (ILjava/lang/String;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
        public unsafe void OnEvent (int p0, string? p1, global::Java.Util.LinkedHashMap? p2)
        {
            if (id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V");
            // For example, OnEvent(7, "x", map) fills slot 0 with the int 7, slot 1 with a new
            // local reference to "x", and slot 2 with the map's existing handle. Only the string
            // reference is deleted afterwards.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_onEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for the onEvent overload taking a String and a LinkedHashMap.
        /// </summary>
        static Delegate? cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ on first request.
        /// </summary>
        static Delegate GetOnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
                cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_);
            return cb_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// Unlike the (int, String, LinkedHashMap) overload, this one calls OnEvent on the
        /// IHiAnalyticsInstanceEx reference directly, not through the base interface.
        /// </summary>
        static void n_OnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnEvent (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onEvent with descriptor
        /// (Ljava/lang/String;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_;
        public unsafe void OnEvent (string? p0, global::Java.Util.LinkedHashMap? p1)
        {
            if (id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V");
            // The string needs a local reference that is freed after the call; the map is passed
            // by its handle.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for onForeground, whose single 64-bit long argument arrives by value.
        /// </summary>
        static Delegate? cb_onForeground_J;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnForeground_J on first request.
        /// </summary>
        static Delegate GetOnForeground_JHandler ()
        {
            if (cb_onForeground_J == null)
                cb_onForeground_J = JNINativeWrapper.CreateDelegate ((Action<nint, nint, long>) n_OnForeground_J);
            return cb_onForeground_J;
        }

        /// <summary>
        /// Resolves the receiver, then calls OnForeground through the base interface with the long
        /// as received.
        /// </summary>
        static void n_OnForeground_J (nint jnienv, nint native__this, long p0)
        {
            Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnForeground (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onForeground (J)V.
        /// </summary>
        IntPtr id_onForeground_J;
        public unsafe void OnForeground (long p0)
        {
            if (id_onForeground_J == IntPtr.Zero)
                id_onForeground_J = JNIEnv.GetMethodID (class_ref, "onForeground", "(J)V");
            // A one-slot array is enough for the single long, and nothing needs releasing
            // afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onForeground_J, __args);
        }

        /// <summary>
        /// Cached delegate for the onPause overload taking only a Context. Three onPause overloads
        /// exist, each with its own delegate, handler, entry method and ID.
        /// </summary>
        static Delegate? cb_onPause_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnPause_Landroid_content_Context_ on first request.
        /// </summary>
        static Delegate GetOnPause_Landroid_content_Context_Handler ()
        {
            if (cb_onPause_Landroid_content_Context_ == null)
                cb_onPause_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnPause_Landroid_content_Context_);
            return cb_onPause_Landroid_content_Context_;
        }

        /// <summary>
        /// Resolves the receiver and the Context peer without ownership, then dispatches through
        /// the base interface.
        /// </summary>
        static void n_OnPause_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_p0)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnPause (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onPause (Landroid/content/Context;)V.
        /// </summary>
        IntPtr id_onPause_Landroid_content_Context_;
        public unsafe void OnPause (global::Android.Content.Context? p0)
        {
            if (id_onPause_Landroid_content_Context_ == IntPtr.Zero)
                id_onPause_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;)V");
            // The Context goes in by its handle, so no local reference is created.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onPause_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// Cached delegate for the onPause overload taking a Context and a LinkedHashMap.
        /// </summary>
        static Delegate? cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ on first request.
        /// </summary>
        static Delegate GetOnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ == null)
                cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_);
            return cb_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// Both arguments are object references and are resolved to managed peers; neither is
        /// converted to a managed value type.
        /// </summary>
        static void n_OnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnPause (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onPause (Landroid/content/Context;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_;
        public unsafe void OnPause (global::Android.Content.Context? p0, global::Java.Util.LinkedHashMap? p1)
        {
            if (id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V");
            // Both arguments are existing peers passed by handle, so this overload creates and
            // deletes no references.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onPause_Landroid_content_Context_Ljava_util_LinkedHashMap_, __args);
        }

        /// <summary>
        /// Cached delegate for the onPause overload taking a String and a LinkedHashMap.
        /// </summary>
        static Delegate? cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ on first request.
        /// </summary>
        static Delegate GetOnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
                cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_);
            return cb_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// The string is converted to a managed string and the map to a peer before the call goes
        /// through the base interface.
        /// </summary>
        static void n_OnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnPause (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onPause (Ljava/lang/String;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_;
        public unsafe void OnPause (string? p0, global::Java.Util.LinkedHashMap? p1)
        {
            if (id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V");
            // Only the string gets a local reference, and it is deleted after CallVoidMethod
            // returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onPause_Ljava_lang_String_Ljava_util_LinkedHashMap_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the onReport overload taking a Context and an int.
        /// </summary>
        static Delegate? cb_onReport_Landroid_content_Context_I;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnReport_Landroid_content_Context_I on first request; the int comes last in the
        /// Action, as it does in the descriptor.
        /// </summary>
        static Delegate GetOnReport_Landroid_content_Context_IHandler ()
        {
            if (cb_onReport_Landroid_content_Context_I == null)
                cb_onReport_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int>) n_OnReport_Landroid_content_Context_I);
            return cb_onReport_Landroid_content_Context_I;
        }

        /// <summary>
        /// Only the Context needs a peer lookup; the int is forwarded as received.
        /// </summary>
        static void n_OnReport_Landroid_content_Context_I (nint jnienv, nint native__this, nint native_p0, int p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnReport (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onReport (Landroid/content/Context;I)V, kept separate from the
        /// int-only overload's ID.
        /// </summary>
        IntPtr id_onReport_Landroid_content_Context_I;
        public unsafe void OnReport (global::Android.Content.Context? p0, int p1)
        {
            if (id_onReport_Landroid_content_Context_I == IntPtr.Zero)
                id_onReport_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "onReport", "(Landroid/content/Context;I)V");
            // The Context goes in by handle and the int by value; there is nothing to release.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onReport_Landroid_content_Context_I, __args);
        }

        /// <summary>
        /// Cached delegate for the int-only onReport overload.
        /// </summary>
        static Delegate? cb_onReport_I;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnReport_I on first request.
        /// </summary>
        static Delegate GetOnReport_IHandler ()
        {
            if (cb_onReport_I == null)
                cb_onReport_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_OnReport_I);
            return cb_onReport_I;
        }

        /// <summary>
        /// Forwards the int through the base interface after resolving the receiver.
        /// </summary>
        static void n_OnReport_I (nint jnienv, nint native__this, int p0)
        {
            Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnReport (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onReport (I)V. A wrong descriptor here would select the Context
        /// overload or none at all.
        /// </summary>
        IntPtr id_onReport_I;
        public unsafe void OnReport (int p0)
        {
            if (id_onReport_I == IntPtr.Zero)
                id_onReport_I = JNIEnv.GetMethodID (class_ref, "onReport", "(I)V");
            // A single int slot; no references are involved.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onReport_I, __args);
        }

        /// <summary>
        /// Cached delegate for the onResume overload taking only a Context; it mirrors the onPause
        /// set.
        /// </summary>
        static Delegate? cb_onResume_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnResume_Landroid_content_Context_ on first request.
        /// </summary>
        static Delegate GetOnResume_Landroid_content_Context_Handler ()
        {
            if (cb_onResume_Landroid_content_Context_ == null)
                cb_onResume_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnResume_Landroid_content_Context_);
            return cb_onResume_Landroid_content_Context_;
        }

        /// <summary>
        /// Resolves the Context peer with DoNotTransfer and dispatches through the base interface.
        /// </summary>
        static void n_OnResume_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_p0)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnResume (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onResume (Landroid/content/Context;)V.
        /// </summary>
        IntPtr id_onResume_Landroid_content_Context_;
        public unsafe void OnResume (global::Android.Content.Context? p0)
        {
            if (id_onResume_Landroid_content_Context_ == IntPtr.Zero)
                id_onResume_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;)V");
            // The Context is passed by its existing handle, so nothing is created or freed.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onResume_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// Cached delegate for the onResume overload taking a Context and a LinkedHashMap.
        /// </summary>
        static Delegate? cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ on first request.
        /// </summary>
        static Delegate GetOnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ == null)
                cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_);
            return cb_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// Both references are resolved to managed peers without taking ownership of them.
        /// </summary>
        static void n_OnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnResume (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onResume (Landroid/content/Context;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_;
        public unsafe void OnResume (global::Android.Content.Context? p0, global::Java.Util.LinkedHashMap? p1)
        {
            if (id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V");
            // Both slots hold existing handles, so there is no cleanup after the call.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onResume_Landroid_content_Context_Ljava_util_LinkedHashMap_, __args);
        }

        /// <summary>
        /// Cached delegate for the onResume overload taking a String and a LinkedHashMap.
        /// </summary>
        static Delegate? cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ on first request.
        /// </summary>
        static Delegate GetOnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
                cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_);
            return cb_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// Converts the string to a managed string and the map to a peer, then dispatches through
        /// the base interface.
        /// </summary>
        static void n_OnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnResume (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onResume (Ljava/lang/String;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_;
        public unsafe void OnResume (string? p0, global::Java.Util.LinkedHashMap? p1)
        {
            if (id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V");
            // The string's local reference must outlive the call and is deleted right after it;
            // the map needs none.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onResume_Ljava_lang_String_Ljava_util_LinkedHashMap_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for onStreamEvent, which takes the same (int, String, LinkedHashMap)
        /// shape as one of the onEvent overloads.
        /// </summary>
        static Delegate? cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_OnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ on first request.
        /// </summary>
        static Delegate GetOnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler ()
        {
            if (cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == null)
                cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint, nint>) n_OnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_);
            return cb_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// The int is forwarded as is, the string is converted, and the map becomes a LinkedHashMap
        /// peer.
        /// </summary>
        static void n_OnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ (nint jnienv, nint native__this, int p0, nint native_p1, nint native_p2)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Util.LinkedHashMap? p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.OnStreamEvent (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onStreamEvent (ILjava/lang/String;Ljava/util/LinkedHashMap;)V.
        /// </summary>
        IntPtr id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_;
        public unsafe void OnStreamEvent (int p0, string? p1, global::Java.Util.LinkedHashMap? p2)
        {
            if (id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
                id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onStreamEvent", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V");
            // As in the matching onEvent overload, only slot 1 holds a new local reference, and it
            // is deleted after the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_onStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for refresh, taking an int and a config object.
        /// </summary>
        static Delegate? cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_Refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ on first request.
        /// </summary>
        static Delegate GetRefresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_Handler ()
        {
            if (cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ == null)
                cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_Refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_);
            return cb_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_;
        }

        /// <summary>
        /// The int passes as received; the config handle is resolved to a HiAnalyticsConfig peer
        /// before the call goes through the base interface.
        /// </summary>
        static void n_Refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.Refresh (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for refresh, resolved against class_ref on first use.
        /// </summary>
        IntPtr id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_;
        /// <summary>
        /// The int goes first and the config object second, matching
        /// (ILcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V.
        /// </summary>
        public unsafe void Refresh (int p0, global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig? p1)
        {
            if (id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ == IntPtr.Zero)
                id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_ = JNIEnv.GetMethodID (class_ref, "refresh", "(ILcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V");
            // The int goes in by value and the config by its handle, so this method frees nothing.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_refresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_, __args);
        }

        /// <summary>
        /// Cached delegate for setCommonProp, whose Map argument is exposed to managed code as a
        /// string dictionary.
        /// </summary>
        static Delegate? cb_setCommonProp_ILjava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_SetCommonProp_ILjava_util_Map_ on first request.
        /// </summary>
        static Delegate GetSetCommonProp_ILjava_util_Map_Handler ()
        {
            if (cb_setCommonProp_ILjava_util_Map_ == null)
                cb_setCommonProp_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_SetCommonProp_ILjava_util_Map_);
            return cb_setCommonProp_ILjava_util_Map_;
        }

        /// <summary>
        /// JavaDictionary&lt;string, string&gt;.FromJniHandle with DoNotTransfer produces the
        /// IDictionary for the incoming java.util.Map and leaves the caller's reference untouched.
        /// </summary>
        static void n_SetCommonProp_ILjava_util_Map_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.SetCommonProp (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for setCommonProp (ILjava/util/Map;)V.
        /// </summary>
        IntPtr id_setCommonProp_ILjava_util_Map_;
        public unsafe void SetCommonProp (int p0, global::System.Collections.Generic.IDictionary<string, string>? p1)
        {
            if (id_setCommonProp_ILjava_util_Map_ == IntPtr.Zero)
                id_setCommonProp_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCommonProp", "(ILjava/util/Map;)V");
            // ToLocalJniHandle gives a local reference to a Java Map for the managed dictionary.
            // For example, a dictionary holding "k" to "v" reaches Java as a Map with that entry,
            // and that reference is this method's to delete.
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_setCommonProp_ILjava_util_Map_, __args);
            // Releases the Map's local reference once Java has returned.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for setOAID, taking an int and a string.
        /// </summary>
        static Delegate? cb_setOAID_ILjava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_SetOAID_ILjava_lang_String_ on first request.
        /// </summary>
        static Delegate GetSetOAID_ILjava_lang_String_Handler ()
        {
            if (cb_setOAID_ILjava_lang_String_ == null)
                cb_setOAID_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_SetOAID_ILjava_lang_String_);
            return cb_setOAID_ILjava_lang_String_;
        }

        /// <summary>
        /// Converts the string to a managed string and forwards it with the int through the base
        /// interface.
        /// </summary>
        static void n_SetOAID_ILjava_lang_String_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.SetOAID (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for setOAID (ILjava/lang/String;)V.
        /// </summary>
        IntPtr id_setOAID_ILjava_lang_String_;
        public unsafe void SetOAID (int p0, string? p1)
        {
            if (id_setOAID_ILjava_lang_String_ == IntPtr.Zero)
                id_setOAID_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOAID", "(ILjava/lang/String;)V");
            // The string's local reference sits in slot 1 and is deleted after the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_setOAID_ILjava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for setOAIDTrackingFlag, whose int and boolean both arrive by value.
        /// </summary>
        static Delegate? cb_setOAIDTrackingFlag_IZ;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_SetOAIDTrackingFlag_IZ on first request.
        /// </summary>
        static Delegate GetSetOAIDTrackingFlag_IZHandler ()
        {
            if (cb_setOAIDTrackingFlag_IZ == null)
                cb_setOAIDTrackingFlag_IZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, bool>) n_SetOAIDTrackingFlag_IZ);
            return cb_setOAIDTrackingFlag_IZ;
        }

        /// <summary>
        /// No conversions are needed beyond resolving the receiver, since both arguments are
        /// primitives.
        /// </summary>
        static void n_SetOAIDTrackingFlag_IZ (nint jnienv, nint native__this, int p0, bool p1)
        {
            Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.SetOAIDTrackingFlag (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for setOAIDTrackingFlag (IZ)V.
        /// </summary>
        IntPtr id_setOAIDTrackingFlag_IZ;
        public unsafe void SetOAIDTrackingFlag (int p0, bool p1)
        {
            if (id_setOAIDTrackingFlag_IZ == IntPtr.Zero)
                id_setOAIDTrackingFlag_IZ = JNIEnv.GetMethodID (class_ref, "setOAIDTrackingFlag", "(IZ)V");
            // Both slots hold primitive values, so there is no reference to release.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setOAIDTrackingFlag_IZ, __args);
        }

        /// <summary>
        /// Cached delegate for setUpid, which has the same (int, String) shape as setOAID.
        /// </summary>
        static Delegate? cb_setUpid_ILjava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_SetUpid_ILjava_lang_String_ on first request.
        /// </summary>
        static Delegate GetSetUpid_ILjava_lang_String_Handler ()
        {
            if (cb_setUpid_ILjava_lang_String_ == null)
                cb_setUpid_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, nint>) n_SetUpid_ILjava_lang_String_);
            return cb_setUpid_ILjava_lang_String_;
        }

        /// <summary>
        /// Converts the string with DoNotTransfer and dispatches through the base interface.
        /// </summary>
        static void n_SetUpid_ILjava_lang_String_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            IHiAnalyticsInstanceEx __this = global::Java.Lang.Object.GetObject<IHiAnalyticsInstanceEx> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance __this_as_iface = __this;
            __this_as_iface.SetUpid (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for setUpid (ILjava/lang/String;)V.
        /// </summary>
        IntPtr id_setUpid_ILjava_lang_String_;
        public unsafe void SetUpid (int p0, string? p1)
        {
            if (id_setUpid_ILjava_lang_String_ == IntPtr.Zero)
                id_setUpid_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpid", "(ILjava/lang/String;)V");
            // A new local string reference goes in slot 1, after the int in slot 0.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_setUpid_ILjava_lang_String_, __args);
            // Frees the string reference created above now that the call has finished.
            JNIEnv.DeleteLocalRef (native_p1);
        }

    }
}

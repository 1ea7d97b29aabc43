/*
 * Connects the two Java callback interfaces, RunTask and SequentialTaskListener, to .NET through
 * JNI, in both directions. ISequentialTaskListenerImplementor is a Java-registered peer: when Java
 * calls its onContinue or onStop, it raises the matching .NET EventHandler with a
 * ContinueEventArgs or StopEventArgs. The two Invoker classes wrap a handle to an existing Java
 * object so managed code can call run, onContinue and onStop on it. Each invoker checks the
 * object's Java type before construction, holds a global reference to its runtime class until
 * Dispose, and looks up each method ID once. Their static n_* methods handle the opposite
 * direction: they find the managed peer for an incoming Java call and forward the call to it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote
{
#pragma warning disable CS0626, CS1591
    /// <summary>
    /// Each instance is a Java object whose two callbacks are routed to the public handler fields
    /// below, with the constructor's sender as the event sender.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("mono/com/galvorio/appmarket/component/buoycircle/impl/remote/SequentialTaskListenerImplementor")]
    internal sealed class ISequentialTaskListenerImplementor : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener
    {
        /// <summary>
        /// Passed unchanged as the sender argument of every event this object raises.
        /// </summary>
        object sender;

        /// <summary>
        /// Initializes a new instance of the <see cref="ISequentialTaskListenerImplementor"/> class.
        /// </summary>
        /// <param name="sender">The object that <see cref="ISequentialTaskListenerImplementor"/> will be passed to when invoked.</param>
        public ISequentialTaskListenerImplementor(object sender) : base(
            global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/galvorio/appmarket/component/buoycircle/impl/remote/SequentialTaskListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            // Runs after the base constructor has allocated the Java object through
            // StartCreateInstance, and finishes its construction with the same "()V" signature.
            // Only then is the sender stored.
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Returns true only when neither handler is attached, which signals that this listener has
        /// nothing left to deliver.
        /// </summary>
        internal static bool __IsEmpty(ISequentialTaskListenerImplementor value)
        {
            return value.OnContinueHandler == null && value.OnStopHandler == null;
        }

        /// <summary>
        /// A public multicast field, so subscribers are added and removed directly with += and -=.
        /// </summary>
        public EventHandler<ContinueEventArgs> OnContinueHandler;

        public void OnContinue(int p0, string p1)
        {
            // Copying the field to a local first means a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var __h = OnContinueHandler;
            if (__h != null)
                __h(sender, new ContinueEventArgs(p0, p1));
        }

        public EventHandler<StopEventArgs> OnStopHandler;

        /// <summary>
        /// Follows the same pattern as OnContinue. When no handler is attached, the Java call is
        /// dropped without any effect.
        /// </summary>
        public void OnStop(int p0, string p1)
        {
            var __h = OnStopHandler;
            if (__h != null)
                __h(sender, new StopEventArgs(p0, p1));
        }

    }

    /// <summary>
    /// Read-only carrier for the int and string that Java passed to onContinue. Both values are
    /// fixed at construction.
    /// </summary>
    public class ContinueEventArgs : global::System.EventArgs
    {

        public ContinueEventArgs(int p0, string p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        int p0;
        public int P0
        {
            get
            {
                return p0;
            }
        }

        string p1;
        public string P1
        {
            get
            {
                return p1;
            }
        }
    }


    /// <summary>
    /// Managed view of a Java object that implements RunTask. DoNotGenerateAcw means no Java
    /// wrapper class is generated for this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/galvorio/appmarket/component/buoycircle/impl/remote/RunTask", DoNotGenerateAcw = true)]
    internal class IRunTaskInvoker : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTask
    {

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hides the inherited GetObject. It returns the managed object bound to the handle, typed
        /// as IRunTask, and transfer states who owns the JNI reference afterwards.
        /// </summary>
        public static new global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTask GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTask>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor receives the handle, so a wrong object is rejected
        /// before any wrapper exists. The exception message names the object's real Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.galvorio.appmarket.component.buoycircle.impl.remote.RunTask"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference taken in the constructor, then zeroes it so a second
        /// Dispose call does not delete the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the wrapped object's own runtime class, not the RunTask interface class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Starts as zero. Run fills it in on its first call and reuses it afterwards.
        /// </summary>
        IntPtr id_run;
        public IRunTaskInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only for the current JNI
            // frame. It is promoted to a global reference so it outlives this constructor, and the
            // local reference is deleted so it does not occupy a slot in the local reference
            // table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_run;
#pragma warning disable 0169
        /// <summary>
        /// Builds the native-callable delegate for n_Run once and returns the cached delegate on
        /// every later call.
        /// </summary>
        static Delegate GetRunHandler()
        {
            if (cb_run == null)
                cb_run = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Run);
            return cb_run;
        }

        /// <summary>
        /// Entry point for Java calling run on a managed implementation. It looks up the managed
        /// object without taking ownership of native__this, then calls Run on it.
        /// </summary>
        static void n_Run(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Run();
        }
#pragma warning restore 0169

        IntPtr class_ref;
        public void Run()
        {
            // The method ID is resolved against the object's runtime class on the first call only.
            if (id_run == IntPtr.Zero)
                id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
            JNIEnv.CallVoidMethod(Handle, id_run);
        }

        /// <summary>
        /// Ties this type to the Java type name given in its Register attribute. java_class_ref,
        /// JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/galvorio/appmarket/component/buoycircle/impl/remote/RunTask", typeof(IRunTaskInvoker));
    }

    /// <summary>
    /// Managed view of a Java SequentialTaskListener. It is built the same way as IRunTaskInvoker,
    /// but has two methods that take an int and a string.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/galvorio/appmarket/component/buoycircle/impl/remote/SequentialTaskListener", DoNotGenerateAcw = true)]
    internal class ISequentialTaskListenerInvoker : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener
    {

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public static new global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.galvorio.appmarket.component.buoycircle.impl.remote.SequentialTaskListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Cached ID for onContinue. It stays zero until the first OnContinue call.
        /// </summary>
        IntPtr id_onContinue_ILjava_lang_String_;
        public ISequentialTaskListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onContinue_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnContinue_ILjava_lang_String_Handler()
        {
            if (cb_onContinue_ILjava_lang_String_ == null)
                cb_onContinue_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnContinue_ILjava_lang_String_);
            return cb_onContinue_ILjava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a .NET string without taking over the JNI
        /// reference, then forwards both arguments to the managed listener.
        /// </summary>
        static void n_OnContinue_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnContinue(p0, p1);
        }
#pragma warning restore 0169

        IntPtr class_ref;
        /// <summary>
        /// Makes a Java string from p1 as a local reference and packs both arguments in the order
        /// set by "(ILjava/lang/String;)V". It then calls the Java method and frees the string
        /// reference.
        /// </summary>
        public unsafe void OnContinue(int p0, string p1)
        {
            if (id_onContinue_ILjava_lang_String_ == IntPtr.Zero)
                id_onContinue_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onContinue", "(ILjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // The argument array is on the stack, so no heap allocation is made, and it lives only
            // for this call.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_onContinue_ILjava_lang_String_, __args);
            // The string reference is deleted only after the call returns. Otherwise repeated
            // calls from a long-lived native frame would pile up local references.
            JNIEnv.DeleteLocalRef(native_p1);
        }
        /// <summary>
        /// Cached ID for onStop, filled in lazily by OnStop.
        /// </summary>
        IntPtr id_onStop_ILjava_lang_String_;
        static Delegate cb_onStop_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnStop_ILjava_lang_String_Handler()
        {
            if (cb_onStop_ILjava_lang_String_ == null)
                cb_onStop_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnStop_ILjava_lang_String_);
            return cb_onStop_ILjava_lang_String_;
        }

        /// <summary>
        /// Mirrors n_OnContinue_ILjava_lang_String_ but forwards to OnStop.
        /// </summary>
        static void n_OnStop_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnStop(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same steps as OnContinue, using the onStop method ID and the same int-and-string
        /// signature.
        /// </summary>
        public unsafe void OnStop(int p0, string p1)
        {
            if (id_onStop_ILjava_lang_String_ == IntPtr.Zero)
                id_onStop_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onStop", "(ILjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_onStop_ILjava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p1);
        }
        /// <summary>
        /// Ties this type to the SequentialTaskListener Java type name. Validate checks incoming
        /// handles against the class it resolves.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/galvorio/appmarket/component/buoycircle/impl/remote/SequentialTaskListener", typeof(ISequentialTaskListenerInvoker));
    }
#pragma warning restore CS0626, CS1591
    /// <summary>
    /// Read-only carrier for the int and string that Java passed to onStop. It has the same shape
    /// as ContinueEventArgs.
    /// </summary>
    public class StopEventArgs : global::System.EventArgs
    {
        public StopEventArgs(global::System.Int32 p0, global::System.String p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        global::System.Int32 p0;
        public global::System.Int32 P0
        {
            get
            {
                return p0;
            }
        }

        global::System.String p1;
        public global::System.String P1
        {
            get
            {
                return p1;
            }
        }
    }
}

/*
 * Wraps a Java class and its nested listener interface so .NET code can call into Java and Java
 * can call back into .NET. Managed calls to A look up the Java member by name and signature
 * through the shared _members table. Java calls back through the static n_ methods, which turn raw
 * JNI handles into managed peers and dispatch to them. A Java-side listener object is wrapped by
 * IOnBusinessListenerInvoker, which holds a global reference to the object's class and looks up
 * method IDs on first use. IOnBusinessListenerImplementor instead creates a Java object whose
 * callbacks raise EventHandler fields with a stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework
{
    [global::Android.Runtime.Register ("cn/sharesdk/framework/ProvicyCanContinue", DoNotGenerateAcw=true)]
    public class ProvicyCanContinue : global::Java.Lang.Object {

        /// <summary>
        /// Shared lookup table for this class's Java methods. It is keyed by the Java class name,
        /// so that string must match the Java class exactly or every call through _members fails.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/framework/ProvicyCanContinue", typeof (ProvicyCanContinue));

        /// <summary>
        /// Returns the class handle held by _members rather than a new reference, so callers must
        /// not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java reference; transfer says
        /// whether the new peer takes over ownership of that handle.
        /// </summary>
        protected ProvicyCanContinue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached after the first request, so each later registration reuses one delegate instead
        /// of wrapping n_A again.
        /// </summary>
        static Delegate cb_a_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on A(listener) names this getter as a string, so renaming it
        /// breaks the link to Java callbacks for subclasses that override A.
        /// </summary>
        static Delegate GetA_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_Handler ()
        {
            if (cb_a_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_ == null)
                cb_a_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_);
            return cb_a_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_;
        }

        /// <summary>
        /// Both handles are wrapped with DoNotTransfer because JNI owns them for this call only.
        /// The call on __this is virtual, so an override in a managed subclass runs.
        /// </summary>
        static void n_A_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.Framework.ProvicyCanContinue __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Framework.ProvicyCanContinue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener p0 = (CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener)global::Java.Lang.Object.GetObject<CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.A (p0);
        }
#pragma warning restore 0169

        [Register ("a", "()Lcn/sharesdk/framework/ProvicyCanContinue;", "")]
        public static unsafe global::CN.Sharesdk.Framework.ProvicyCanContinue A ()
        {
            // The id is the Java name plus its JNI signature, so it must match the Java member
            // exactly.
            const string __id = "a.()Lcn/sharesdk/framework/ProvicyCanContinue;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef hands the returned local reference to the peer, so it is
                // released with the peer and is not leaked.
                return global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Framework.ProvicyCanContinue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [Register ("a", "(Lcn/sharesdk/framework/ProvicyCanContinue$OnBusinessListener;)V", "GetA_Lcn_sharesdk_framework_ProvicyCanContinue_OnBusinessListener_Handler")]
        public virtual unsafe void A (global::CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener p0)
        {
            const string __id = "a.(Lcn/sharesdk/framework/ProvicyCanContinue$OnBusinessListener;)V";
            // A null listener is passed to Java as a zero handle, which is Java null.
            IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
            // A one-slot stack buffer holds the single JNI argument for the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps p0 reachable until the Java call returns, so its handle cannot be collected
            // while Java is still using it.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// The third argument names the invoker type used when a Java object that implements this
        /// interface must be seen as IOnBusinessListener.
        /// </summary>
        [Register ("cn/sharesdk/framework/ProvicyCanContinue$OnBusinessListener", "", "CN.Sharesdk.Framework.ProvicyCanContinue/IOnBusinessListenerInvoker")]
        public interface IOnBusinessListener : IJavaObject {
            /// <summary>
            /// The connector names the handler getter, the invoker type and the BrareFenBinding
            /// assembly, and all three must stay in step with those names.
            /// </summary>
            [Register ("onContinue", "()V", "GetOnContinueHandler:CN.Sharesdk.Framework.ProvicyCanContinue/IOnBusinessListenerInvoker, BrareFenBinding")]
            void OnContinue ();

            [Register ("onStop", "()V", "GetOnStopHandler:CN.Sharesdk.Framework.ProvicyCanContinue/IOnBusinessListenerInvoker, BrareFenBinding")]
            void OnStop ();
        }

        [global::Android.Runtime.Register ("cn/sharesdk/framework/ProvicyCanContinue$OnBusinessListener", DoNotGenerateAcw=true)]
        internal class IOnBusinessListenerInvoker : global::Java.Lang.Object, IOnBusinessListener {

            /// <summary>
            /// The new modifier hides the outer _members, so this table is keyed by the listener
            /// interface, not by the outer class.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/framework/ProvicyCanContinue$OnBusinessListener", typeof (IOnBusinessListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// This is an instance field, unlike the outer static class_ref. It holds a global
            /// reference to the concrete class of the wrapped object, and ThresholdClass returns
            /// it.
            /// </summary>
            new IntPtr class_ref;

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static IOnBusinessListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnBusinessListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement the
            /// interface throws InvalidCastException before any peer is created.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "cn.sharesdk.framework.ProvicyCanContinue.OnBusinessListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Zeroing class_ref after deleting it makes a second Dispose skip the delete
                // instead of releasing the same global reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IOnBusinessListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass gives a local reference that is only valid in the current JNI
                // frame, so it is promoted to a global reference and the local one is freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onContinue;
#pragma warning disable 0169
            static Delegate GetOnContinueHandler ()
            {
                if (cb_onContinue == null)
                    cb_onContinue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContinue);
                return cb_onContinue;
            }

            /// <summary>
            /// Entered when Java calls onContinue on a managed implementor. It wraps the handle
            /// without taking ownership and calls the interface method.
            /// </summary>
            static void n_OnContinue (IntPtr jnienv, IntPtr native__this)
            {
                CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnContinue ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached per instance on the first call. The lookup uses the object's concrete class
            /// held in class_ref.
            /// </summary>
            IntPtr id_onContinue;
            public unsafe void OnContinue ()
            {
                if (id_onContinue == IntPtr.Zero)
                    id_onContinue = JNIEnv.GetMethodID (class_ref, "onContinue", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onContinue);
            }

            static Delegate cb_onStop;
#pragma warning disable 0169
            static Delegate GetOnStopHandler ()
            {
                if (cb_onStop == null)
                    cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
                return cb_onStop;
            }

            /// <summary>
            /// Same path as n_OnContinue, but for onStop.
            /// </summary>
            static void n_OnStop (IntPtr jnienv, IntPtr native__this)
            {
                CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.Framework.ProvicyCanContinue.IOnBusinessListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStop ();
            }
#pragma warning restore 0169

            IntPtr id_onStop;
            public unsafe void OnStop ()
            {
                // Looked up once per instance on the first call, against the concrete class.
                if (id_onStop == IntPtr.Zero)
                    id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStop);
            }
        }

        [global::Android.Runtime.Register ("mono/cn/sharesdk/framework/ProvicyCanContinue_OnBusinessListenerImplementor")]
        internal sealed class IOnBusinessListenerImplementor : global::Java.Lang.Object, IOnBusinessListener {

            /// <summary>
            /// Passed as the sender argument of every raised event.
            /// </summary>
            object sender;

            /// <summary>
            /// Creating the Java object takes two steps around the base constructor.
            /// StartCreateInstance supplies the handle the base takes over through
            /// TransferLocalRef, and FinishCreateInstance completes it with the same no-argument
            /// signature.
            /// </summary>
            public IOnBusinessListenerImplementor (object sender) : base (
                JNIEnv.StartCreateInstance ("mono/cn/sharesdk/framework/ProvicyCanContinue_OnBusinessListenerImplementor", "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [0]);
                this.sender = sender;
            }

            public EventHandler OnContinueHandler;
            public void OnContinue ()
            {
                // The handler is copied to a local first, so a handler removed on another thread
                // between the check and the call cannot cause a null invocation.
                EventHandler __h = OnContinueHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            public EventHandler OnStopHandler;
            public void OnStop ()
            {
                EventHandler __h = OnStopHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// Returns true only when both handlers are null. The value is dereferenced without a
            /// check, so a null argument throws NullReferenceException.
            /// </summary>
            internal static bool __IsEmpty (IOnBusinessListenerImplementor value)
            {
                return value.OnContinueHandler == null && value.OnStopHandler == null;
            }
        }
    }
}

/*
 * Wraps a Java object that implements the FragmentLifecycle interface so managed code can call its
 * onStart, onStop, onDestroyView and onDestroy. The constructor checks the handle against the
 * interface and keeps a global reference to the object's runtime class. Each call looks up its
 * method ID on that class once per instance and then calls it through JNI. The static n_ methods
 * let Java call into whatever managed object implements the interface, and Dispose releases the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Lifecycle
{
    [Register("com/app/bririnex/guide/lifecycle/FragmentLifecycle", DoNotGenerateAcw = true)]
    internal class IFragmentLifecycleInvoker : Java.Lang.Object, IFragmentLifecycle
    {
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/app/bririnex/guide/lifecycle/FragmentLifecycle", typeof(IFragmentLifecycleInvoker));

        /// <summary>
        /// A global reference to the object's own runtime class, not the interface; method IDs are
        /// looked up on it and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        static Delegate cb_onDestroy;
        /// <summary>
        /// Method IDs are cached per instance and fetched on first use; zero means the ID has not
        /// been looked up yet.
        /// </summary>
        IntPtr id_onDestroy;
        static Delegate cb_onDestroyView;
        IntPtr id_onDestroyView;
        static Delegate cb_onStart;
        IntPtr id_onStart;
        static Delegate cb_onStop;
        IntPtr id_onStop;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Resolves the handle through Java.Lang.Object.GetObject, typed as the interface; transfer
        /// says whether the caller's reference is taken over.
        /// </summary>
        public static IFragmentLifecycle GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IFragmentLifecycle>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong type fails with
        /// InvalidCastException instead of becoming a wrapper.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.app.bririnex.guide.lifecycle.FragmentLifecycle"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Resetting to zero after deleting keeps a second Dispose call from deleting the same
            // global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IFragmentLifecycleInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so it
            // outlives the current JNI frame; the local one is then freed.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        static Delegate GetOnDestroyHandler()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDestroy));
            return cb_onDestroy;
        }

        static void n_OnDestroy(IntPtr jnienv, IntPtr native__this)
        {
            // Called from Java, this resolves the managed object behind the interface, which need
            // not be this wrapper type, and calls its method.
            var lifecycle = Java.Lang.Object.GetObject<IFragmentLifecycle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            lifecycle.OnDestroy();
        }

        public void OnDestroy()
        {
            if (id_onDestroy == IntPtr.Zero)
                id_onDestroy = JNIEnv.GetMethodID(class_ref, "onDestroy", "()V");
            // CallVoidMethod dispatches virtually, so the Java object's own implementation runs.
            JNIEnv.CallVoidMethod(Handle, id_onDestroy);
        }

        static Delegate GetOnDestroyViewHandler()
        {
            if (cb_onDestroyView == null)
                cb_onDestroyView = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDestroyView));
            return cb_onDestroyView;
        }

        static void n_OnDestroyView(IntPtr jnienv, IntPtr native__this)
        {
            var lifecycle = Java.Lang.Object.GetObject<IFragmentLifecycle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            lifecycle.OnDestroyView();
        }

        public void OnDestroyView()
        {
            if (id_onDestroyView == IntPtr.Zero)
                id_onDestroyView = JNIEnv.GetMethodID(class_ref, "onDestroyView", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onDestroyView);
        }

        static Delegate GetOnStartHandler()
        {
            if (cb_onStart == null)
                cb_onStart = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnStart));
            return cb_onStart;
        }

        static void n_OnStart(IntPtr jnienv, IntPtr native__this)
        {
            var lifecycle = Java.Lang.Object.GetObject<IFragmentLifecycle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            lifecycle.OnStart();
        }

        public void OnStart()
        {
            if (id_onStart == IntPtr.Zero)
                id_onStart = JNIEnv.GetMethodID(class_ref, "onStart", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onStart);
        }

        static Delegate GetOnStopHandler()
        {
            if (cb_onStop == null)
                cb_onStop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnStop));
            return cb_onStop;
        }

        static void n_OnStop(IntPtr jnienv, IntPtr native__this)
        {
            var lifecycle = Java.Lang.Object.GetObject<IFragmentLifecycle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            lifecycle.OnStop();
        }

        public void OnStop()
        {
            if (id_onStop == IntPtr.Zero)
                id_onStop = JNIEnv.GetMethodID(class_ref, "onStop", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onStop);
        }
    }
}

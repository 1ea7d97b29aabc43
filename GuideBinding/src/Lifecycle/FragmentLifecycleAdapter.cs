/*
 * Binds the Java class FragmentLifecycleAdapter, an implementation of the FragmentLifecycle
 * interface, for four callbacks: onStart, onStop, onDestroyView and onDestroy. Managed calls go
 * through the shared _members cache to the Java methods. Each handler getter supplies a cached
 * delegate through which Java calls a static n_ method, which finds the managed peer and
 * dispatches to any override. FragmentLifecycleAdapterInvoker gives the abstract class a concrete
 * type for wrapping Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Lifecycle
{
    [Register("com/app/bririnex/guide/lifecycle/FragmentLifecycleAdapter", DoNotGenerateAcw = true)]
    public abstract class FragmentLifecycleAdapter : Java.Lang.Object, IFragmentLifecycle
    {
        /// <summary>
        /// Caches the JNI class and method lookups for the Java class; every member below resolves
        /// its Java calls through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/app/bririnex/guide/lifecycle/FragmentLifecycleAdapter", typeof(FragmentLifecycleAdapter));

        /// <summary>
        /// These fields are static so each delegate is created once and stays reachable while Java
        /// may still call through it.
        /// </summary>
        static Delegate cb_onDestroy;
        static Delegate cb_onDestroyView;
        static Delegate cb_onStart;
        static Delegate cb_onStop;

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

        protected FragmentLifecycleAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe FragmentLifecycleAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and this peer is being
            // attached to it, so no second instance is made.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before the Java constructor runs, so callbacks made during
            // construction can already find this peer; the object takes over the local reference.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// This getter is named in the Register attribute on OnDestroy and is used when a managed
        /// subclass overrides that method; the other handler getters follow the same pattern.
        /// </summary>
        static Delegate GetOnDestroyHandler()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDestroy));
            return cb_onDestroy;
        }

        static void n_OnDestroy(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the current JNI call; the
            // virtual call then reaches any managed override.
            var adapter = Java.Lang.Object.GetObject<FragmentLifecycleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.OnDestroy();
        }

        [Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual unsafe void OnDestroy()
        {
            // The key encodes the Java name and signature. On a managed subclass the call is made
            // non-virtually, so the Java method does not route back into the override and recurse.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onDestroy.()V", this, null);
        }

        static Delegate GetOnDestroyViewHandler()
        {
            if (cb_onDestroyView == null)
                cb_onDestroyView = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDestroyView));
            return cb_onDestroyView;
        }

        static void n_OnDestroyView(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FragmentLifecycleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.OnDestroyView();
        }

        [Register("onDestroyView", "()V", "GetOnDestroyViewHandler")]
        public virtual unsafe void OnDestroyView()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onDestroyView.()V", this, null);
        }

        static Delegate GetOnStartHandler()
        {
            if (cb_onStart == null)
                cb_onStart = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnStart));
            return cb_onStart;
        }

        static void n_OnStart(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FragmentLifecycleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.OnStart();
        }

        [Register("onStart", "()V", "GetOnStartHandler")]
        public virtual unsafe void OnStart()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onStart.()V", this, null);
        }

        static Delegate GetOnStopHandler()
        {
            if (cb_onStop == null)
                cb_onStop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnStop));
            return cb_onStop;
        }

        static void n_OnStop(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FragmentLifecycleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.OnStop();
        }

        [Register("onStop", "()V", "GetOnStopHandler")]
        public virtual unsafe void OnStop()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onStop.()V", this, null);
        }
    }

    [Register("com/app/bririnex/guide/lifecycle/FragmentLifecycleAdapter", DoNotGenerateAcw = true)]
    internal class FragmentLifecycleAdapterInvoker : FragmentLifecycleAdapter
    {
        /// <summary>
        /// Reports this type as the managed peer type, so calls made through a wrapper count as the
        /// declaring type and dispatch virtually on the Java side.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/app/bririnex/guide/lifecycle/FragmentLifecycleAdapter", typeof(FragmentLifecycleAdapterInvoker));

        public FragmentLifecycleAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}

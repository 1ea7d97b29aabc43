/*
 * Binds the Java class V4ListenerFragment the same way ListenerFragment is bound, but on top of
 * AndroidX.Fragment.App.Fragment rather than the platform Fragment. Managed calls to
 * SetFragmentLifecycle pass the listener's JNI handle to the Java setFragmentLifecycle. The static
 * n_ method lets Java reach a managed override, with the fragment and listener resolved to managed
 * peers.
 */
using System;
using AndroidX.Fragment.App;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Lifecycle
{
    [Register("com/app/bririnex/guide/lifecycle/V4ListenerFragment", DoNotGenerateAcw = true)]
    public class V4ListenerFragment : Fragment
    {
        /// <summary>
        /// This cache is separate from ListenerFragment's because it names a different Java class;
        /// the two types share no peer state.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/app/bririnex/guide/lifecycle/V4ListenerFragment", typeof(V4ListenerFragment));

        static Delegate cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_;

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

        protected V4ListenerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe V4ListenerFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Non-zero means the Java object already exists and this managed peer is being
            // attached to it.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass create its own Java counterpart.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetSetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_Handler()
        {
            // Cached statically so the delegate Java calls through is created once and is not
            // collected.
            if (cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_ == null)
                cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_));
            return cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_;
        }

        static void n_SetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_(IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycle)
        {
            var fragment = Java.Lang.Object.GetObject<V4ListenerFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both references belong to the JNI call, so neither is taken over.
            var lifecycle = Java.Lang.Object.GetObject<IFragmentLifecycle>(native_lifecycle, JniHandleOwnership.DoNotTransfer);
            fragment.SetFragmentLifecycle(lifecycle);
        }

        [Register("setFragmentLifecycle", "(Lcom/app/bririnex/guide/lifecycle/FragmentLifecycle;)V", "GetSetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_Handler")]
        public virtual unsafe void SetFragmentLifecycle(IFragmentLifecycle lifecycle)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Null becomes a null JNI reference; a non-null listener must be a Java.Lang.Object,
            // or the cast throws InvalidCastException.
            args[0] = new JniArgumentValue(lifecycle == null ? IntPtr.Zero : ((Java.Lang.Object)lifecycle).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setFragmentLifecycle.(Lcom/app/bririnex/guide/lifecycle/FragmentLifecycle;)V", this, args);
            // Prevents the listener wrapper from being collected before the Java call has finished
            // with its handle.
            GC.KeepAlive(lifecycle);
        }
    }
}

/*
 * Binds the Java class ListenerFragment, a subclass of the platform Android.App.Fragment, and its
 * setFragmentLifecycle method, which takes a FragmentLifecycle object. A managed call passes the
 * listener's JNI handle to the Java method. The static n_ method lets Java call into a managed
 * override, with both the fragment and the listener resolved to managed peers. The public
 * constructor creates the Java object unless a handle already exists.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Lifecycle
{
    [Register("com/app/bririnex/guide/lifecycle/ListenerFragment", DoNotGenerateAcw = true)]
    public class ListenerFragment : Fragment
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/app/bririnex/guide/lifecycle/ListenerFragment", typeof(ListenerFragment));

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

        protected ListenerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ListenerFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and only the managed peer is
            // being attached.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before the Java constructor runs so callbacks made during
            // construction find this peer.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetSetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_Handler()
        {
            if (cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_ == null)
                cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_));
            return cb_setFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_;
        }

        static void n_SetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_(IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycle)
        {
            var fragment = Java.Lang.Object.GetObject<ListenerFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener reference is resolved without jnienv; DoNotTransfer leaves ownership
            // with the JNI call.
            var lifecycle = Java.Lang.Object.GetObject<IFragmentLifecycle>(native_lifecycle, JniHandleOwnership.DoNotTransfer);
            fragment.SetFragmentLifecycle(lifecycle);
        }

        [Register("setFragmentLifecycle", "(Lcom/app/bririnex/guide/lifecycle/FragmentLifecycle;)V", "GetSetFragmentLifecycle_Lcom_app_bririnex_guide_lifecycle_FragmentLifecycle_Handler")]
        public virtual unsafe void SetFragmentLifecycle(IFragmentLifecycle lifecycle)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null listener is passed as a null JNI reference; any non-null listener must be a
            // Java.Lang.Object, or the cast throws InvalidCastException.
            args[0] = new JniArgumentValue(lifecycle == null ? IntPtr.Zero : ((Java.Lang.Object)lifecycle).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setFragmentLifecycle.(Lcom/app/bririnex/guide/lifecycle/FragmentLifecycle;)V", this, args);
            // Keeps the listener's wrapper alive until the Java call returns, so its handle stays
            // valid during the call.
            GC.KeepAlive(lifecycle);
        }
    }
}

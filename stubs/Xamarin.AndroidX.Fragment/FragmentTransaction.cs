// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.FragmentTransaction): the abstract
// transaction and its Invoker. Each call is recorded in Java.Interop.JniRuntimeLog and the chaining
// calls hand back the same transaction. Add and Remove are kept and done by its fragment manager on
// commit: CommitAllowingStateLoss on the main thread after the caller's step, CommitNow at once. Show
// and Hide only show and hide (nothing is drawn).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public abstract partial class FragmentTransaction : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentTransaction", typeof(FragmentTransaction));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        // The manager that began the transaction, and what its commit does there.
        internal FragmentManager? manager;
        readonly List<Action<FragmentManager>> ops = new List<Action<FragmentManager>>();

        protected FragmentTransaction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        unsafe FragmentTransaction Chain(string id, Fragment? fragment, Action<FragmentManager>? op = null)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, __args);
            if (op != null)
                ops.Add(op);
            return this;
        }

        /// <summary>Does the kept operations on the manager, now or (a commit) on the main thread after the caller's step.</summary>
        internal void Run(bool now)
        {
            // The kept operations are taken and cleared, so a second commit does nothing, whereas
            // AndroidX throws IllegalStateException when a transaction is committed twice.
            var run = ops.ToArray();
            ops.Clear();
            // A transaction not begun through BeginTransaction has no manager, and its operations
            // are dropped without notice.
            if (manager == null)
                return;
            if (now)
                Array.ForEach(run, op => op(manager));
            else
                Android.App.Application.SynchronizationContext.Post(_ => Array.ForEach(run, op => op(manager)), null);
        }

        [Register("add", "(ILandroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetAdd_ILandroidx_fragment_app_Fragment_Handler")]
        public virtual unsafe FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(containerViewId);
            __args[1] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            _members.InstanceMethods.InvokeVirtualObjectMethod("add.(ILandroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", this, __args);
            ops.Add(m => m.Add(fragment, containerViewId, null));
            return this;
        }

        [Register("add", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)Landroidx/fragment/app/FragmentTransaction;", "GetAdd_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler")]
        public virtual unsafe FragmentTransaction Add(Fragment fragment, string? tag)
        {
            IntPtr native_tag = JNIEnv.NewString(tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
                __args[1] = new JniArgumentValue(native_tag);
                _members.InstanceMethods.InvokeVirtualObjectMethod("add.(Landroidx/fragment/app/Fragment;Ljava/lang/String;)Landroidx/fragment/app/FragmentTransaction;", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_tag);
            }
            ops.Add(m => m.Add(fragment, 0, tag));
            return this;
        }

        /// <summary>
        /// Show and Hide keep no operation, so the fragment's view keeps its visibility, whereas
        /// AndroidX makes the view visible or gone on commit.
        /// </summary>
        [Register("show", "(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetShow_Landroidx_fragment_app_Fragment_Handler")]
        public virtual FragmentTransaction Show(Fragment fragment) => Chain("show.(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", fragment);

        [Register("hide", "(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetHide_Landroidx_fragment_app_Fragment_Handler")]
        public virtual FragmentTransaction Hide(Fragment fragment) => Chain("hide.(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", fragment);

        [Register("remove", "(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetRemove_Landroidx_fragment_app_Fragment_Handler")]
        public virtual FragmentTransaction Remove(Fragment fragment) => Chain("remove.(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", fragment, m => m.Remove(fragment));

        /// <summary>
        /// No back stack is kept, so nothing is popped later. AndroidX's CommitNow also throws
        /// IllegalStateException for a transaction added to the back stack, which this stub does
        /// not check.
        /// </summary>
        [Register("addToBackStack", "(Ljava/lang/String;)Landroidx/fragment/app/FragmentTransaction;", "GetAddToBackStack_Ljava_lang_String_Handler")]
        public virtual unsafe FragmentTransaction AddToBackStack(string? name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                _members.InstanceMethods.InvokeVirtualObjectMethod("addToBackStack.(Ljava/lang/String;)Landroidx/fragment/app/FragmentTransaction;", this, __args);
                return this;
            } finally {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("commitAllowingStateLoss", "()I", "GetCommitAllowingStateLossHandler")]
        public abstract int CommitAllowingStateLoss();

        [Register("commitNow", "()V", "GetCommitNowHandler")]
        public abstract void CommitNow();
    }

    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    internal partial class FragmentTransactionInvoker : FragmentTransaction
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentTransaction", typeof(FragmentTransactionInvoker));

        public FragmentTransactionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int CommitAllowingStateLoss()
        {
            Run(false);
            return _members.InstanceMethods.InvokeAbstractInt32Method("commitAllowingStateLoss.()I", this, null);
        }

        public override unsafe void CommitNow()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("commitNow.()V", this, null);
            Run(true);
        }
    }
}

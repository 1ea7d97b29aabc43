// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.FragmentTransaction): the abstract
// transaction and its Invoker. Plain: nothing is added or shown; each call is recorded in
// Java.Interop.JniRuntimeLog and the chaining calls hand back a transaction peer.
using System;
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

        protected FragmentTransaction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        unsafe FragmentTransaction Chain(string id, Fragment? fragment)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            return GetObject<FragmentTransaction>(_members.InstanceMethods.InvokeVirtualObjectMethod(id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("add", "(ILandroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetAdd_ILandroidx_fragment_app_Fragment_Handler")]
        public virtual unsafe FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(containerViewId);
            __args[1] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            return GetObject<FragmentTransaction>(_members.InstanceMethods.InvokeVirtualObjectMethod("add.(ILandroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("show", "(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetShow_Landroidx_fragment_app_Fragment_Handler")]
        public virtual FragmentTransaction Show(Fragment fragment) => Chain("show.(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", fragment);

        [Register("hide", "(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetHide_Landroidx_fragment_app_Fragment_Handler")]
        public virtual FragmentTransaction Hide(Fragment fragment) => Chain("hide.(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", fragment);

        [Register("remove", "(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", "GetRemove_Landroidx_fragment_app_Fragment_Handler")]
        public virtual FragmentTransaction Remove(Fragment fragment) => Chain("remove.(Landroidx/fragment/app/Fragment;)Landroidx/fragment/app/FragmentTransaction;", fragment);

        [Register("addToBackStack", "(Ljava/lang/String;)Landroidx/fragment/app/FragmentTransaction;", "GetAddToBackStack_Ljava_lang_String_Handler")]
        public virtual unsafe FragmentTransaction AddToBackStack(string? name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                return GetObject<FragmentTransaction>(_members.InstanceMethods.InvokeVirtualObjectMethod("addToBackStack.(Ljava/lang/String;)Landroidx/fragment/app/FragmentTransaction;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("commitAllowingStateLoss", "()I", "GetCommitAllowingStateLossHandler")]
        public abstract int CommitAllowingStateLoss();
    }

    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    internal partial class FragmentTransactionInvoker : FragmentTransaction
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentTransaction", typeof(FragmentTransactionInvoker));

        public FragmentTransactionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int CommitAllowingStateLoss()
            => _members.InstanceMethods.InvokeAbstractInt32Method("commitAllowingStateLoss.()I", this, null);
    }
}

// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.FragmentManager): the abstract
// fragment manager and its Invoker. Plain: it keeps no fragments; each call is recorded in
// Java.Interop.JniRuntimeLog and an object call hands back a new peer.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public abstract partial class FragmentManager : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentManager", typeof(FragmentManager));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("beginTransaction", "()Landroidx/fragment/app/FragmentTransaction;", "GetBeginTransactionHandler")]
        public virtual unsafe FragmentTransaction BeginTransaction()
            => GetObject<FragmentTransaction>(_members.InstanceMethods.InvokeVirtualObjectMethod("beginTransaction.()Landroidx/fragment/app/FragmentTransaction;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("findFragmentByTag", "(Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "GetFindFragmentByTag_Ljava_lang_String_Handler")]
        public virtual unsafe Fragment? FindFragmentByTag(string? tag)
        {
            IntPtr native_tag = JNIEnv.NewString(tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_tag);
                return GetObject<Fragment>(_members.InstanceMethods.InvokeVirtualObjectMethod("findFragmentByTag.(Ljava/lang/String;)Landroidx/fragment/app/Fragment;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_tag);
            }
        }
    }

    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    internal partial class FragmentManagerInvoker : FragmentManager
    {
        public FragmentManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

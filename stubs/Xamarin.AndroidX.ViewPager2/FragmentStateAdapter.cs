// Stand-in for Xamarin.AndroidX.ViewPager2 (AndroidX.ViewPager2.Adapter.FragmentStateAdapter): the
// ViewPager2 adapter that shows one androidx fragment a page, and its Invoker. Plain: no fragments
// are attached; calls into Java are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

namespace AndroidX.ViewPager2.Adapter
{
    [Register("androidx/viewpager2/adapter/FragmentStateAdapter", DoNotGenerateAcw = true)]
    public abstract partial class FragmentStateAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager2/adapter/FragmentStateAdapter", typeof(FragmentStateAdapter));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected FragmentStateAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Landroidx/fragment/app/FragmentActivity;)V", "")]
        public unsafe FragmentStateAdapter(FragmentActivity fragmentActivity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroidx/fragment/app/FragmentActivity;)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(fragmentActivity == null ? IntPtr.Zero : fragmentActivity.Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            GC.KeepAlive(fragmentActivity);
        }

        [Register(".ctor", "(Landroidx/fragment/app/Fragment;)V", "")]
        public unsafe FragmentStateAdapter(AndroidX.Fragment.App.Fragment fragment) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroidx/fragment/app/Fragment;)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            GC.KeepAlive(fragment);
        }

        [Register("createFragment", "(I)Landroidx/fragment/app/Fragment;", "GetCreateFragment_IHandler")]
        public abstract AndroidX.Fragment.App.Fragment CreateFragment(int position);
    }

    [Register("androidx/viewpager2/adapter/FragmentStateAdapter", DoNotGenerateAcw = true)]
    internal partial class FragmentStateAdapterInvoker : FragmentStateAdapter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager2/adapter/FragmentStateAdapter", typeof(FragmentStateAdapterInvoker));

        public FragmentStateAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int ItemCount => _members.InstanceMethods.InvokeAbstractInt32Method("getItemCount.()I", this, null);

        public override unsafe AndroidX.Fragment.App.Fragment CreateFragment(int position)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(position);
            return GetObject<AndroidX.Fragment.App.Fragment>(_members.InstanceMethods.InvokeAbstractObjectMethod("createFragment.(I)Landroidx/fragment/app/Fragment;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}

// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App.FragmentPagerAdapter,
// FragmentStatePagerAdapter): the ViewPager adapters that show one fragment a page, and their
// Invokers. Plain: no fragments are attached; calls into Java are recorded in
// Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using AndroidX.ViewPager.Widget;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
    public abstract partial class FragmentPagerAdapter : PagerAdapter
    {
        [Register("BEHAVIOR_SET_USER_VISIBLE_HINT")]
        public const int BehaviorSetUserVisibleHint = 0;

        [Register("BEHAVIOR_RESUME_ONLY_CURRENT_FRAGMENT")]
        public const int BehaviorResumeOnlyCurrentFragment = 1;

        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentPagerAdapter", typeof(FragmentPagerAdapter));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected FragmentPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The manager and behavior go only into the recorded Java call and are not kept, so
        /// nothing here ever calls GetItem. AndroidX keeps the manager and uses it in
        /// instantiateItem to add or attach each page's fragment.
        /// </summary>
        [Register(".ctor", "(Landroidx/fragment/app/FragmentManager;I)V", "")]
        public unsafe FragmentPagerAdapter(FragmentManager fm, int behavior) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroidx/fragment/app/FragmentManager;I)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(fm == null ? IntPtr.Zero : fm.Handle);
            __args[1] = new JniArgumentValue(behavior);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            GC.KeepAlive(fm);
        }

        [Register("getItem", "(I)Landroidx/fragment/app/Fragment;", "GetGetItem_IHandler")]
        public abstract Fragment GetItem(int position);
    }

    [Register("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
    internal partial class FragmentPagerAdapterInvoker : FragmentPagerAdapter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentPagerAdapter", typeof(FragmentPagerAdapterInvoker));

        public FragmentPagerAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int Count => _members.InstanceMethods.InvokeAbstractInt32Method("getCount.()I", this, null);

        public override unsafe Fragment GetItem(int position)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(position);
            return GetObject<Fragment>(_members.InstanceMethods.InvokeAbstractObjectMethod("getItem.(I)Landroidx/fragment/app/Fragment;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
    public abstract partial class FragmentStatePagerAdapter : PagerAdapter
    {
        [Register("BEHAVIOR_SET_USER_VISIBLE_HINT")]
        public const int BehaviorSetUserVisibleHint = 0;

        [Register("BEHAVIOR_RESUME_ONLY_CURRENT_FRAGMENT")]
        public const int BehaviorResumeOnlyCurrentFragment = 1;

        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentStatePagerAdapter", typeof(FragmentStatePagerAdapter));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// As in FragmentPagerAdapter, the manager and behavior are not kept, so no page fragment
        /// is created or saved. AndroidX's state adapter also saves and restores the state of each
        /// removed page's fragment.
        /// </summary>
        [Register(".ctor", "(Landroidx/fragment/app/FragmentManager;I)V", "")]
        public unsafe FragmentStatePagerAdapter(FragmentManager fm, int behavior) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroidx/fragment/app/FragmentManager;I)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(fm == null ? IntPtr.Zero : fm.Handle);
            __args[1] = new JniArgumentValue(behavior);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            GC.KeepAlive(fm);
        }

        [Register("getItem", "(I)Landroidx/fragment/app/Fragment;", "GetGetItem_IHandler")]
        public abstract Fragment GetItem(int position);
    }

    [Register("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
    internal partial class FragmentStatePagerAdapterInvoker : FragmentStatePagerAdapter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentStatePagerAdapter", typeof(FragmentStatePagerAdapterInvoker));

        public FragmentStatePagerAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int Count => _members.InstanceMethods.InvokeAbstractInt32Method("getCount.()I", this, null);

        public override unsafe Fragment GetItem(int position)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(position);
            return GetObject<Fragment>(_members.InstanceMethods.InvokeAbstractObjectMethod("getItem.(I)Landroidx/fragment/app/Fragment;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}

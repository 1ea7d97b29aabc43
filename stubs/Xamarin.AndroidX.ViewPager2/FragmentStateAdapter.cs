// Stand-in for Xamarin.AndroidX.ViewPager2 (AndroidX.ViewPager2.Adapter.FragmentStateAdapter): the
// ViewPager2 adapter that shows one androidx fragment a page, and its Invoker. A page shown by the
// pager gets its fragment (CreateFragment, once a page), added to the activity's fragment manager at
// once (no container: the page holds its view), so its lifecycle runs; calls into Java are recorded
// in Java.Interop.JniRuntimeLog.
using System;
using System.Collections.Generic;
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

        // The manager the pages' fragments are added to, and each page's fragment once made.
        readonly FragmentManager? fragmentManager;
        readonly Dictionary<int, AndroidX.Fragment.App.Fragment> fragments = new Dictionary<int, AndroidX.Fragment.App.Fragment>();

        protected FragmentStateAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Shows the page's fragment, as the pager does when the page is laid out.</summary>
        internal void ShowPage(int position)
        {
            if (fragmentManager == null)
                return;
            // Each position's fragment is made once and never removed, whereas the AndroidX
            // adapter removes the fragments of recycled pages and saves their state.
            if (!fragments.TryGetValue(position, out var fragment))
                fragments[position] = fragment = CreateFragment(position);
            if (!fragment.IsAdded)
                fragmentManager.BeginTransaction().Add(fragment, "f" + position).CommitNow();
        }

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
            fragmentManager = fragmentActivity?.SupportFragmentManager;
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
            // The fragment manager stays null for this constructor, so ShowPage never shows a
            // page. The AndroidX adapter uses this fragment's child fragment manager instead.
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

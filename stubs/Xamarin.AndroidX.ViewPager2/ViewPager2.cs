// Stand-in for Xamarin.AndroidX.ViewPager2 (AndroidX.ViewPager2.Widget.ViewPager2): the pager view
// and its page-change callback, as the Xamarin binding shapes them. It keeps its adapter, current
// page, offscreen page limit and registered callbacks: setting another current page raises
// OnPageSelected at once, and the pager is then laid out (on the main thread, after the caller's
// step): a FragmentStateAdapter shows the fragments of the current page and of the offscreen pages
// within the limit. The first layout after an adapter is set also raises OnPageSelected for the
// current page unless a page was selected already. Nothing is drawn; calls into Java are recorded in
// Java.Interop.JniRuntimeLog.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.ViewPager2.Adapter;
using Java.Interop;

namespace AndroidX.ViewPager2.Widget
{
    [Register("androidx/viewpager2/widget/ViewPager2", DoNotGenerateAcw = true)]
    public sealed partial class ViewPager2 : ViewGroup
    {
        [Register("ORIENTATION_HORIZONTAL")]
        public const int OrientationHorizontal = 0;

        [Register("ORIENTATION_VERTICAL")]
        public const int OrientationVertical = 1;

        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager2/widget/ViewPager2", typeof(ViewPager2));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? adapter;
        int currentItem, offscreenPageLimit = -1;
        bool selected;
        readonly List<OnPageChangeCallback> callbacks = new List<OnPageChangeCallback>();

        internal ViewPager2(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? Adapter {
            [Register("getAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "")]
            get => adapter;
            [Register("setAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", this, __args);
                // The pager does not observe the adapter, so a later NotifyDataSetChanged neither
                // lays the pages out again nor brings the current page back into range. The
                // AndroidX pager does both through its adapter observers.
                adapter = value;
                selected = false;
                Android.App.Application.SynchronizationContext.Post(_ => Layout(value), null);
            }
        }

        public unsafe int CurrentItem {
            [Register("getCurrentItem", "()I", "")]
            get => currentItem;
            [Register("setCurrentItem", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCurrentItem.(I)V", this, __args);
                SelectPage(value);
            }
        }

        /// <summary>Makes another page current: OnPageSelected at once, the page laid out after.</summary>
        void SelectPage(int item)
        {
            var count = adapter?.ItemCount ?? 0;
            if (count == 0 || Math.Clamp(item, 0, count - 1) == currentItem)
                return;
            currentItem = Math.Clamp(item, 0, count - 1);
            RaisePageSelected();
            var shown = adapter;
            Android.App.Application.SynchronizationContext.Post(_ => Layout(shown), null);
        }

        void RaisePageSelected()
        {
            selected = true;
            foreach (var callback in callbacks.ToArray())
                callback.OnPageSelected(currentItem);
        }

        void Layout(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? shown)
        {
            if (shown != adapter || adapter == null || adapter.ItemCount == 0)
                return;
            currentItem = Math.Min(currentItem, adapter.ItemCount - 1);
            var limit = Math.Max(offscreenPageLimit, 0);
            for (var page = Math.Max(currentItem - limit, 0); page <= Math.Min(currentItem + limit, adapter.ItemCount - 1); page++)
                (adapter as FragmentStateAdapter)?.ShowPage(page);
            if (!selected)
                RaisePageSelected();
        }

        public unsafe int OffscreenPageLimit {
            [Register("getOffscreenPageLimit", "()I", "")]
            get => offscreenPageLimit;
            [Register("setOffscreenPageLimit", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Any value is stored as given. The AndroidX pager throws IllegalArgumentException
                // for a limit below 1 other than -1, its default, and requests a new layout at
                // once.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOffscreenPageLimit.(I)V", this, __args);
                offscreenPageLimit = value;
            }
        }

        public unsafe int Orientation {
            [Register("getOrientation", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getOrientation.()I", this, null);
            [Register("setOrientation", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOrientation.(I)V", this, __args);
            }
        }

        [Register("setCurrentItem", "(IZ)V", "")]
        public unsafe void SetCurrentItem(int item, bool smoothScroll)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(item);
            __args[1] = new JniArgumentValue(smoothScroll);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCurrentItem.(IZ)V", this, __args);
            // The smoothScroll argument is ignored, and no callback ever gets OnPageScrolled or
            // OnPageScrollStateChanged, which the AndroidX pager dispatches as its pages move.
            SelectPage(item);
        }

        [Register("registerOnPageChangeCallback", "(Landroidx/viewpager2/widget/ViewPager2$OnPageChangeCallback;)V", "")]
        public unsafe void RegisterOnPageChangeCallback(OnPageChangeCallback callback)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : callback.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("registerOnPageChangeCallback.(Landroidx/viewpager2/widget/ViewPager2$OnPageChangeCallback;)V", this, __args);
            callbacks.Add(callback);
        }

        [Register("unregisterOnPageChangeCallback", "(Landroidx/viewpager2/widget/ViewPager2$OnPageChangeCallback;)V", "")]
        public unsafe void UnregisterOnPageChangeCallback(OnPageChangeCallback callback)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : callback.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("unregisterOnPageChangeCallback.(Landroidx/viewpager2/widget/ViewPager2$OnPageChangeCallback;)V", this, __args);
            callbacks.Remove(callback);
        }

        [Register("androidx/viewpager2/widget/ViewPager2$OnPageChangeCallback", DoNotGenerateAcw = true)]
        public abstract partial class OnPageChangeCallback : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager2/widget/ViewPager2$OnPageChangeCallback", typeof(OnPageChangeCallback));

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            protected OnPageChangeCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [Register(".ctor", "()V", "")]
            public unsafe OnPageChangeCallback() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            [Register("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
            public virtual unsafe void OnPageScrollStateChanged(int state)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(state);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPageScrollStateChanged.(I)V", this, __args);
            }

            [Register("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
            public virtual unsafe void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(position);
                __args[1] = new JniArgumentValue(positionOffset);
                __args[2] = new JniArgumentValue(positionOffsetPixels);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPageScrolled.(IFI)V", this, __args);
            }

            [Register("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
            public virtual unsafe void OnPageSelected(int position)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPageSelected.(I)V", this, __args);
            }
        }

        [Register("androidx/viewpager2/widget/ViewPager2$OnPageChangeCallback", DoNotGenerateAcw = true)]
        internal partial class OnPageChangeCallbackInvoker : OnPageChangeCallback
        {
            public OnPageChangeCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }
}

// Stand-in for Xamarin.AndroidX.ViewPager (AndroidX.ViewPager.Widget.PagerAdapter): the abstract
// adapter a ViewPager shows pages from, and its Invoker. Plain: no pages are made; calls into Java
// are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.ViewPager.Widget
{
    [Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager/widget/PagerAdapter", typeof(PagerAdapter));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe PagerAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Count is the only abstract member here. The AndroidX PagerAdapter binding also makes
        /// IsViewFromObject abstract, so a subclass builds against this stub without it.
        /// </summary>
        public abstract int Count {
            [Register("getCount", "()I", "GetGetCountHandler")]
            get;
        }

        [Register("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
        public virtual unsafe void NotifyDataSetChanged() => _members.InstanceMethods.InvokeVirtualVoidMethod("notifyDataSetChanged.()V", this, null);
    }

    [Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
    internal partial class PagerAdapterInvoker : PagerAdapter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager/widget/PagerAdapter", typeof(PagerAdapterInvoker));

        public PagerAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int Count => _members.InstanceMethods.InvokeAbstractInt32Method("getCount.()I", this, null);
    }
}

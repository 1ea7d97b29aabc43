// Stand-in for Xamarin.AndroidX.RecyclerView (AndroidX.RecyclerView.Widget.RecyclerView and
// RecyclerView.Adapter): the list view and the abstract adapter base that ViewPager2 and its
// FragmentStateAdapter build on. Plain: nothing is laid out; calls into Java are recorded in
// Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public partial class RecyclerView : ViewGroup
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/recyclerview/widget/RecyclerView", typeof(RecyclerView));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract partial class Adapter : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("androidx/recyclerview/widget/RecyclerView$Adapter", typeof(Adapter));

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [Register(".ctor", "()V", "")]
            public unsafe Adapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// ItemCount is the only abstract member declared here. The AndroidX binding also makes
            /// OnCreateViewHolder and OnBindViewHolder abstract, so a subclass builds against this
            /// stub without them.
            /// </summary>
            public abstract int ItemCount {
                [Register("getItemCount", "()I", "GetGetItemCountHandler")]
                get;
            }

            [Register("notifyDataSetChanged", "()V", "")]
            public unsafe void NotifyDataSetChanged() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyDataSetChanged.()V", this, null);
        }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        internal partial class AdapterInvoker : Adapter
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("androidx/recyclerview/widget/RecyclerView$Adapter", typeof(AdapterInvoker));

            public AdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override JniPeerMembers JniPeerMembers => _members;

            protected override Type ThresholdType => _members.ManagedPeerType;

            public override unsafe int ItemCount => _members.InstanceMethods.InvokeAbstractInt32Method("getItemCount.()I", this, null);
        }
    }
}

// Stand-in for Xamarin.Android.Support.v7.RecyclerView (Android.Support.V7.Widget): the legacy list
// view, its adapter, view holder and layout managers. Plain: nothing is laid out; the adapter and
// layout manager set on a list are kept and given back, other calls are recorded in
// Java.Interop.JniRuntimeLog.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using J = Java.Interop.JniStandIn;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public partial class RecyclerView : ViewGroup
    {
        Adapter? adapter;
        LayoutManager? layoutManager;

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public RecyclerView(Context context) : base(context) { }

        public RecyclerView(Context context, IAttributeSet? attrs) : base(context, attrs) { }

        public RecyclerView(Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle) { }

        public virtual bool HasFixedSize { get => J.Bool(this, "hasFixedSize"); set => J.Void(this, "setHasFixedSize", value); }

        public virtual void SetAdapter(Adapter? adapter) { this.adapter = adapter; J.Void(this, "setAdapter", adapter); }

        public virtual Adapter? GetAdapter() => adapter;

        public virtual void SetLayoutManager(LayoutManager? layout) { layoutManager = layout; J.Void(this, "setLayoutManager", layout); }

        public virtual LayoutManager? GetLayoutManager() => layoutManager;

        [Register("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract partial class Adapter : Java.Lang.Object
        {
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected Adapter() { }

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged() => J.Void(this, "notifyDataSetChanged");
        }

        [Register("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View? ItemView { get; }

            public int AdapterPosition => J.Int(this, "getAdapterPosition");
        }

        [Register("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract partial class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected LayoutManager() { }
        }

        [Register("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract partial class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected OnScrollListener() { }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }
    }

    [Register("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public LinearLayoutManager(Context? context) { }
    }
}

// Stand-in for Xamarin.AndroidX.RecyclerView (AndroidX.RecyclerView.Widget): the list members, layout
// managers, item decorations, scroll listeners, view holders and snap helpers the app's head (013)
// uses. Plain: nothing is laid out or scrolled; the adapter and layout manager set on a list are
// kept and given back, other calls are recorded in Java.Interop.JniRuntimeLog (JniStandIn).
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView
    {
        Adapter? adapter;
        LayoutManager? layoutManager;

        public RecyclerView(Context context) : base(context) { }

        public RecyclerView(Context context, IAttributeSet? attrs) : base(context, attrs) { }

        public RecyclerView(Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle) { }

        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        public virtual bool HasFixedSize { get => J.Bool(this, "hasFixedSize"); set => J.Void(this, "setHasFixedSize", value); }

        public virtual void SetAdapter(Adapter? adapter) { this.adapter = adapter; J.Void(this, "setAdapter", adapter); }

        public virtual Adapter? GetAdapter() => adapter;

        public virtual void SetLayoutManager(LayoutManager? layout) { layoutManager = layout; J.Void(this, "setLayoutManager", layout); }

        public virtual LayoutManager? GetLayoutManager() => layoutManager;

        public virtual void AddItemDecoration(ItemDecoration decor) => J.Void(this, "addItemDecoration", decor);

        public virtual void AddOnScrollListener(OnScrollListener listener) => J.Void(this, "addOnScrollListener", listener);

        public virtual void RemoveOnScrollListener(OnScrollListener listener) => J.Void(this, "removeOnScrollListener", listener);

        public virtual void ScrollToPosition(int position) => J.Void(this, "scrollToPosition", position);

        public virtual void SmoothScrollToPosition(int position) => J.Void(this, "smoothScrollToPosition", position);

        public virtual void SmoothScrollBy(int dx, int dy) => J.Void(this, "smoothScrollBy", dx, dy);

        public virtual void ScrollBy(int x, int y) => J.Void(this, "scrollBy", x, y);

        public virtual bool Fling(int velocityX, int velocityY) => J.Bool(this, "fling", velocityX, velocityY);

        public virtual int GetChildAdapterPosition(View child) => J.Int(this, "getChildAdapterPosition", child);

        public partial class Adapter
        {
            public virtual int GetItemViewType(int position) => 0;

            /// <summary>
            /// AndroidX declares OnCreateViewHolder and OnBindViewHolder abstract. Here the first
            /// only returns what the recorded call gives and the second has an empty body, so a
            /// subclass may leave them out.
            /// </summary>
            public virtual ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => J.Obj<ViewHolder>(this, "onCreateViewHolder", parent, viewType);

            public virtual void OnBindViewHolder(ViewHolder holder, int position) { }

            public void NotifyItemChanged(int position) => J.Void(this, "notifyItemChanged", position);
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// A null itemView is taken here, whereas AndroidX's ViewHolder constructor throws
            /// IllegalArgumentException for it.
            /// </summary>
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View? ItemView { get; }

            public int AdapterPosition => J.Int(this, "getAdapterPosition");

            public int LayoutPosition => J.Int(this, "getLayoutPosition");
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        internal partial class ViewHolderInvoker : ViewHolder
        {
            public ViewHolderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract partial class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected LayoutManager() { }

            public virtual int ChildCount => J.Int(this, "getChildCount");

            public virtual int ItemCount => J.Int(this, "getItemCount");

            public virtual View? FindViewByPosition(int position) => J.Obj<View>(this, "findViewByPosition", position);

            public virtual View? GetChildAt(int index) => J.Obj<View>(this, "getChildAt", index);

            public virtual int GetPosition(View view) => J.Int(this, "getPosition", view);

            public virtual bool CanScrollHorizontally() => J.Bool(this, "canScrollHorizontally");

            public virtual bool CanScrollVertically() => J.Bool(this, "canScrollVertically");
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        internal partial class LayoutManagerInvoker : LayoutManager
        {
            public LayoutManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public partial class State : Java.Lang.Object
        {
            protected State(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public int ItemCount => J.Int(this, "getItemCount");
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected ItemDecoration() { }

            /// <summary>
            /// The offsets rectangle is left as it is here, whereas AndroidX's default sets it to
            /// all zeros.
            /// </summary>
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { }

            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        internal partial class ItemDecorationInvoker : ItemDecoration
        {
            public ItemDecorationInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract partial class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected OnScrollListener() { }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        internal partial class OnScrollListenerInvoker : OnScrollListener
        {
            public OnScrollListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }

    [Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context? context) { Orientation = Vertical; }

        public LinearLayoutManager(Context? context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }

        /// <summary>
        /// Orientation takes any int here, whereas AndroidX's setter throws
        /// IllegalArgumentException for anything but Horizontal or Vertical.
        /// </summary>
        public virtual int Orientation { get; set; }

        public virtual bool ReverseLayout { get; set; }

        public virtual int FindFirstVisibleItemPosition() => J.Int(this, "findFirstVisibleItemPosition");

        public virtual int FindLastVisibleItemPosition() => J.Int(this, "findLastVisibleItemPosition");

        public virtual int FindFirstCompletelyVisibleItemPosition() => J.Int(this, "findFirstCompletelyVisibleItemPosition");

        public virtual int FindLastCompletelyVisibleItemPosition() => J.Int(this, "findLastCompletelyVisibleItemPosition");
    }

    [Register("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
    public partial class GridLayoutManager : LinearLayoutManager
    {
        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        SpanSizeLookup? spanSizeLookup;

        public GridLayoutManager(Context? context, int spanCount) : base(context) { SpanCount = spanCount; }

        public GridLayoutManager(Context? context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) { SpanCount = spanCount; }

        /// <summary>
        /// SpanCount takes any value here, whereas AndroidX throws IllegalArgumentException for a
        /// count below 1.
        /// </summary>
        public virtual int SpanCount { get; set; }

        public virtual void SetSpanSizeLookup(SpanSizeLookup? spanSizeLookup) { this.spanSizeLookup = spanSizeLookup; J.Void(this, "setSpanSizeLookup", spanSizeLookup); }

        /// <summary>
        /// This gives null until a lookup is set, whereas AndroidX's GridLayoutManager starts with
        /// a default lookup that gives span size 1 for every position.
        /// </summary>
        public virtual SpanSizeLookup? GetSpanSizeLookup() => spanSizeLookup;

        [Register("androidx/recyclerview/widget/GridLayoutManager$SpanSizeLookup", DoNotGenerateAcw = true)]
        public abstract partial class SpanSizeLookup : Java.Lang.Object
        {
            protected SpanSizeLookup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected SpanSizeLookup() { }

            public abstract int GetSpanSize(int position);

            /// <summary>The span a position starts at in its row, counted as GridLayoutManager's default lookup does.</summary>
            public virtual int GetSpanIndex(int position, int spanCount)
            {
                int index = 0;
                for (int i = 0; i < position; i++) {
                    index += GetSpanSize(i);
                    if (index == spanCount)
                        index = 0;
                    else if (index > spanCount)
                        index = GetSpanSize(i);
                }
                return index + GetSpanSize(position) > spanCount ? 0 : index;
            }
        }

        [Register("androidx/recyclerview/widget/GridLayoutManager$SpanSizeLookup", DoNotGenerateAcw = true)]
        internal partial class SpanSizeLookupInvoker : SpanSizeLookup
        {
            public SpanSizeLookupInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override int GetSpanSize(int position) => J.Int(this, "getSpanSize", position);
        }
    }

    [Register("androidx/recyclerview/widget/SnapHelper", DoNotGenerateAcw = true)]
    public abstract partial class SnapHelper : Java.Lang.Object
    {
        protected SnapHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected SnapHelper() { }

        /// <summary>
        /// Attaching only records the call. No scroll or fling listener is added, so no snapping
        /// follows.
        /// </summary>
        public virtual void AttachToRecyclerView(RecyclerView? recyclerView) => J.Void(this, "attachToRecyclerView", recyclerView);

        public abstract int[]? CalculateDistanceToFinalSnap(RecyclerView.LayoutManager layoutManager, View targetView);

        public abstract View? FindSnapView(RecyclerView.LayoutManager? layoutManager);
    }

    [Register("androidx/recyclerview/widget/LinearSnapHelper", DoNotGenerateAcw = true)]
    public partial class LinearSnapHelper : SnapHelper
    {
        protected LinearSnapHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public LinearSnapHelper() { }

        /// <summary>
        /// This always gives {0, 0}, so a snap moves nothing, whereas AndroidX's LinearSnapHelper
        /// gives the distance from the target view's centre to the list's centre on each scrollable
        /// axis.
        /// </summary>
        public override int[]? CalculateDistanceToFinalSnap(RecyclerView.LayoutManager layoutManager, View targetView) { J.Void(this, "calculateDistanceToFinalSnap", layoutManager, targetView); return new int[2]; }

        public override View? FindSnapView(RecyclerView.LayoutManager? layoutManager) => J.Obj<View>(this, "findSnapView", layoutManager);
    }
}

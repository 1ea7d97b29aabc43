/*
 * Adds spacing around grid items, with spacing settings chosen per adapter view type. Each item
 * gets the horizontal space on its left and right. Top and bottom spacing depends on whether the
 * item sits in the first row, the last row, or a middle row of its run of same-type items. The
 * layout manager must be a GridLayoutManager; any failure while computing is caught and leaves the
 * offsets untouched.
 */
using Android.Graphics;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using View = Android.Views.View;

namespace MvxStandardTemplate.Droid.Controls
{
    public class SCommonItemDecoration : RecyclerView.ItemDecoration
    {
        /// <summary>
        /// Maps an adapter view type to its spacing settings. A type with no entry gets no offsets.
        /// </summary>
        private readonly Android.Util.SparseArray<ItemDecorationProps> mPropMap;
        public SCommonItemDecoration(Android.Util.SparseArray<ItemDecorationProps> propMap)
        {
            mPropMap = propMap;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            try
            {
                int totalSize = parent.GetAdapter().ItemCount;
                int currentPos = parent.GetChildAdapterPosition(view);
                var adapter = (parent as RecyclerView).GetAdapter();
                int currentType = adapter.GetItemViewType(currentPos);
                if (mPropMap == null)
                {
                    return;
                }
                ItemDecorationProps props = mPropMap.Get(currentType);
                if (props == null)
                {
                    return;
                }
                // A type with both edge flags false gets no offsets at all.
                if (!props.GetHasHorizontalEdge() && !props.GetHasVerticalEdge())
                {
                    return;
                }
                // A view with no adapter position gets no offsets.
                if (currentPos < 0)
                {
                    return;
                }

                var spanCount = 1;
                var lastSpanCount = 1;

                int spanSize = 0;
                // Any other layout manager makes this cast throw, and the catch leaves outRect
                // unchanged.
                var gridLayoutManager = (GridLayoutManager)parent.GetLayoutManager();
                spanCount = gridLayoutManager.SpanCount;
                lastSpanCount = gridLayoutManager.GetSpanSizeLookup().GetSpanSize(currentPos);
                spanSize = gridLayoutManager.GetSpanSizeLookup().GetSpanIndex(currentPos, spanCount);
                bool isFirstRow, isLastRow;
                var preIndex = currentPos > 0 ? (currentPos - 1) : -1;
                var nextIndex = currentPos < totalSize - 1 ? (currentPos + 1) : -1;
                // spanSize holds the item's span index here. The previous-row neighbour is the
                // last item of the row above, and the next-row neighbour is the first item of the
                // row below. In a two-column grid of 6, item 5 at index 1 gives 3 and -1, so it is
                // a last-row item.
                var preIndexOfRow = currentPos > spanSize ? (currentPos - (1 + spanSize)) : -1;
                var nextIndexOfRow = currentPos < totalSize - (spanCount - spanSize) ? (currentPos + (spanCount - spanSize)) : -1;
                // A change of view type, either just before or in the row above, also starts a new
                // first row. Each run of same-type items is therefore spaced as its own grid.
                isFirstRow = (currentPos == 0 || preIndex == -1 || currentType != adapter.GetItemViewType(preIndex) || preIndexOfRow == -1 || currentType != adapter.GetItemViewType(preIndexOfRow));
                isLastRow = (currentPos == totalSize - 1 || nextIndex == -1 || currentType != adapter.GetItemViewType(nextIndex) || nextIndexOfRow == -1 || currentType != adapter.GetItemViewType(nextIndexOfRow));

                //计算上下边距
                int verticalVal = 0;
                int bottomVal = 0;
                int leftVal = props.GetHorizontalSpace();
                int rightVal = props.GetHorizontalSpace();
                // With horizontal space 8 and vertical space 10 (and the horizontal edge flag
                // set), first-row items get 8,0,8,10, middle rows get 8,10,8,10, and the last row
                // gets 8,10,8,0. An item in both the first and last row is handled as first-row.
                if (isFirstRow)
                {
                    verticalVal = 0;
                    // The first row gets bottom spacing only when the horizontal edge flag is set.
                    if (props.GetHasHorizontalEdge())
                    {
                        bottomVal = props.GetVerticalSpace();
                    }
                }
                else if (isLastRow)
                {
                    verticalVal = props.GetVerticalSpace();
                    bottomVal = 0;
                }
                else
                {
                    verticalVal = props.GetVerticalSpace();
                    bottomVal = props.GetVerticalSpace();
                }

                outRect.Set(leftVal, verticalVal, rightVal, bottomVal);
            }
            catch
            {
            }
        }

        private bool IsFirstColumn(RecyclerView parent, int pos, int spanCount)
        {
            var layoutManager = parent.GetLayoutManager();
            // Assumes every item spans one column: with 3 spans, position 3 is in the first
            // column.
            if (layoutManager is GridLayoutManager && pos % spanCount == 0)
            {
                return true;
            }
            return false;
        }

        private bool IsLastColumn(RecyclerView parent, int pos, int spanCount)
        {
            var layoutManager = parent.GetLayoutManager();
            // With 3 spans, position 5 gives (5 + 1) % 3 == 0, so it is in the last column.
            if (layoutManager is GridLayoutManager && (pos + 1) % spanCount == 0)
            {
                return true;
            }
            return false;
        }

        private bool IsFirstRow(RecyclerView parent, int pos, int spanCount)
        {
            var layoutManager = parent.GetLayoutManager();

            if (layoutManager is GridLayoutManager)
            {
                // One-based row number for single-span items: position 2 with 3 spans is in row 1.
                var row = pos / spanCount + 1;

                if (row == 1)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Immutable spacing settings for one view type. The constructor takes the horizontal
        /// values before the vertical ones.
        /// </summary>
        public class ItemDecorationProps
        {
            private readonly int verticalSpace;
            private readonly int horizontalSpace;
            private readonly bool hasVerticalEdge;
            private readonly bool hasHorizontalEdge;

            public ItemDecorationProps(int horizontalSpace, int verticalSpace, bool hasHorizontalEdge, bool hasVerticalEdge)
            {
                this.verticalSpace = verticalSpace;
                this.horizontalSpace = horizontalSpace;
                this.hasHorizontalEdge = hasHorizontalEdge;
                this.hasVerticalEdge = hasVerticalEdge;
            }

            public int GetHorizontalSpace()
            {
                return horizontalSpace;
            }

            public int GetVerticalSpace()
            {
                return verticalSpace;
            }

            public bool GetHasHorizontalEdge()
            {
                return hasHorizontalEdge;
            }

            public bool GetHasVerticalEdge()
            {
                return hasVerticalEdge;
            }
        }
    }
}

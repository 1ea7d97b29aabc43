/*
 * A scroll listener that makes a horizontal SpeedRecyclerView behave like a card pager. It adds
 * each horizontal scroll delta to a running offset and divides that by a page width, which is
 * measured after layout, to find the current card. When the card changes it highlights one of the
 * optional indicator views. When scrolling stops with the offset exactly at the first or last
 * card, it tells its snap helper to skip snapping. SetValue sets the scale and the indicators and
 * resets the offset. AttachToRecyclerView registers the listener and the snap helper and schedules
 * the width measurement.
 */
namespace MvxStandardTemplate.Droid.Controls
{
    using Android.Content;
    using Android.Views;
    using AndroidX.RecyclerView.Widget;
    using System;
    using System.Collections.Generic;
    using static AndroidX.RecyclerView.Widget.RecyclerView;

    public class CardScaleHelper : RecyclerView.OnScrollListener
    {
        /// <summary>
        /// The ScaleY that a card a full page away from centre reaches; it is only used by
        /// OnScrolledChangedCallback.
        /// </summary>
        private float mScale;

        private Context mContext;

        private int mOnePageWidth;

        private SpeedRecyclerView mRecyclerView;

        private int mCurrentItemPos;

        /// <summary>
        /// Sum of every horizontal dx since SetValue. It equals the list's scroll position only if
        /// tracking started with the list at its start.
        /// </summary>
        private int mCurrentItemOffset;

        CardLinearSnapHelper mLinearSnapHelper = new CardLinearSnapHelper();

        private List<View> lstIndicator = null;

        public void AttachToRecyclerView(SpeedRecyclerView mRecyclerView)
        {
            this.mContext = mRecyclerView.Context;
            this.mRecyclerView = mRecyclerView;
            mRecyclerView.AddOnScrollListener(this);
            InitWidth();
            mLinearSnapHelper.AttachToRecyclerView(mRecyclerView);
        }

        public void SetValue(float mScale = 0.9f, List<View> lstIndicator = null)
        {
            this.mScale = mScale;
            mCurrentItemOffset = 0;
            this.lstIndicator = lstIndicator;
        }

        private void InitWidth()
        {
            // Posted so that Width is read after layout; until this runs, mOnePageWidth is 0 and
            // ComputeCurrentItemPos does nothing. Without indicators, a page is the width minus
            // the peek and margin on both sides: 1080 with 40 per side gives 1000.
            mRecyclerView.Post(() =>
            {
                if (lstIndicator == null)
                {
                    mOnePageWidth = mRecyclerView.Width - (CommonHelper.ShowLeftCardWidth + CommonHelper.CardMargin) * 2;
                }
                else
                {
                    mOnePageWidth = mRecyclerView.Width;
                }
            });
        }

        private int GetDestItemOffset(int destPos)
        {
            return mOnePageWidth * destPos;
        }

        private void ComputeCurrentItemPos()
        {
            if (mOnePageWidth <= 0) return;
            bool pageChanged = false;
            // With a 1000 px page at position 0, an offset of 999 keeps position 0, 1000 moves to
            // 1, and integer division maps 2500 to 2.
            if (Math.Abs(mCurrentItemOffset - mCurrentItemPos * mOnePageWidth) >= mOnePageWidth)
            {
                pageChanged = true;
            }
            if (pageChanged)
            {
                int tempPos = mCurrentItemPos;
                mCurrentItemPos = mCurrentItemOffset / mOnePageWidth;
                if (lstIndicator == null) { return; }
                try
                {
                    foreach (var item in lstIndicator)
                    {
                        item.Alpha = 0.5f;
                    }
                    // The modulo wraps positions past the indicator count back onto the list. Any
                    // failure while setting alpha is ignored.
                    lstIndicator[mCurrentItemPos % lstIndicator.Count].Alpha = 1.0f;
                }
                catch 
                {

                }
            }
        }

        private void OnScrolledChangedCallback()
        {
            int currentItemOffset = mCurrentItemOffset - mCurrentItemPos * mOnePageWidth;
            // Fraction of a page moved past the current card's start, floored at 0.0001. With
            // mScale 0.9 and a fraction of 0.5, the current card and both neighbours get ScaleY
            // 0.95. At a fraction near 0 the current card is 1 and the neighbours are 0.9.
            float scale = (float)Math.Max(Math.Abs(currentItemOffset) * 1.0 / mOnePageWidth, 0.0001);
            View tempCurView;
            View leftCardView = null;
            View rightCardView = null;
            if (mCurrentItemPos > 0)
            {
                // Left card view
                leftCardView = mRecyclerView.GetLayoutManager().FindViewByPosition(mCurrentItemPos - 1);
            }
            // Cur card view
            tempCurView = mRecyclerView.GetLayoutManager().FindViewByPosition(mCurrentItemPos);

            // The right neighbour is bounded by the SpeedRecyclerView's settable ItemCount
            // property, not by the adapter.
            if (mCurrentItemPos < mRecyclerView.ItemCount - 1)
            {
                rightCardView = mRecyclerView.GetLayoutManager().FindViewByPosition(mCurrentItemPos + 1);
            }

            if (leftCardView != null)
            {
                leftCardView.ScaleY = (1 - mScale) * scale + mScale;
            }
            if (tempCurView != null)
            {
                tempCurView.ScaleY = (mScale - 1) * scale + 1;
            }
            if (rightCardView != null)
            {
                rightCardView.ScaleY = (1 - mScale) * scale + mScale;
            }
        }

        public override void OnScrollStateChanged(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int newState)
        {
            base.OnScrollStateChanged(recyclerView, newState);
            if (newState == ScrollStateIdle)
            {
                // When idle, snapping is skipped if the offset is exactly 0 or exactly the last
                // card's offset, for example 4000 for 5 cards of 1000 px. Any other scroll state
                // turns snapping back on.
                mLinearSnapHelper.mNoNeedToScroll = mCurrentItemOffset == 0 || mCurrentItemOffset == GetDestItemOffset(mRecyclerView.GetAdapter().ItemCount - 1);
            }
            else
            {
                mLinearSnapHelper.mNoNeedToScroll = false;
            }
        }

        public override void OnScrolled(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            // Only horizontal movement is tracked; dy is ignored.
            if (dx != 0)
            {
                mCurrentItemOffset += dx;
                ComputeCurrentItemPos();
            }
        }
    }
}

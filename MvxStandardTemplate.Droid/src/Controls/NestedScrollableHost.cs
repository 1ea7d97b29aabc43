/*
 * Wraps a single scrollable child placed inside a ViewPager2 page and decides, gesture by gesture,
 * whether ancestors may intercept its touches. On the first pre-draw it walks up the parent chain
 * to the nearest ViewPager2, remembers it, and unregisters itself. Each intercepted event is then
 * judged against that pager's orientation. The decision is based on the gesture's direction past
 * the touch slop and on whether the child can scroll that way. The view's own intercept result is
 * always the base one.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.ViewPager2.Widget;
using MvxStandardTemplate.Effects;
using System;
using static Android.Views.ViewTreeObserver;

namespace MvxStandardTemplate.Droid.Controls
{
    public class NestedScrollableHost : FrameLayout, IOnPreDrawListener
    {
        ViewPager2 parentViewPager;
        /// <summary>
        /// System-scaled touch slop in pixels; a move must exceed it, after scaling, before any
        /// decision is made.
        /// </summary>
        private int touchSlop;
        /// <summary>
        /// Touch position at ACTION_DOWN; move events measure their deltas from here.
        /// </summary>
        private float initialX = 0.0f;
        private float initialY = 0.0f;

        public NestedScrollableHost(Context context) : base(context)
        {
            Init(context);
        }

        public NestedScrollableHost(Context context,IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        public NestedScrollableHost(Context context, IAttributeSet attrs, int defStyleAttr) : base(context,attrs, defStyleAttr)
        {
            Init(context);
        }

        public NestedScrollableHost(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init(context);
        }

        /// <summary>
        /// The loop stops at the first ViewPager2 or at the root. If none is found, parentViewPager
        /// stays null and touch handling does nothing. The listener is removed so the lookup runs
        /// once, and returning false cancels this one draw pass.
        /// </summary>
        public bool OnPreDraw()
        {
            View v;
            for (v = Parent as View; v != null && !(v is ViewPager2); v = v.Parent as View)
            {

            }
            parentViewPager = (ViewPager2)v;
            ViewTreeObserver.RemoveOnPreDrawListener(this);
            return false;
        }

        private void Init(Context context)
        {
            touchSlop =  ViewConfiguration.Get(context).ScaledTouchSlop;
            // The lookup is deferred to pre-draw because the parent chain only exists once the
            // view is attached.
            ViewTreeObserver.AddOnPreDrawListener(this);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            HandleInterceptTouchEvent(ev);
            // HandleInterceptTouchEvent only toggles the parents' interception; it never changes
            // this view's own intercept result.
            return base.OnInterceptTouchEvent(ev);
        }

        private bool CanChildScroll(int orientation, float delta)
        {
            // The delta is negated because a finger moving right means the content must scroll
            // back toward the start. A delta of -1f checks direction 1. This needs a child at
            // index 0, and any orientation other than the two pager constants throws.
            var direction = -(int)delta;
            View child = GetChildAt(0);
            if (orientation == ViewPager2.OrientationHorizontal)
            {
                return child.CanScrollHorizontally(direction);
            }
            else if (orientation == ViewPager2.OrientationVertical)
            {
                return child.CanScrollVertically(direction);
            }
            else
            {
                throw new Java.Lang.IllegalArgumentException();
            }
        }

        private void HandleInterceptTouchEvent(MotionEvent e)
        {
            if (parentViewPager == null) return;
            int orientation = parentViewPager.Orientation;

            // A child that cannot scroll either way leaves the parents free to intercept.
            if (!CanChildScroll(orientation, -1f) && !CanChildScroll(orientation, 1f))
            {
                return;
            }

            if (e.Action == MotionEventActions.Down)
            {
                initialX = e.GetX();
                initialY = e.GetY();
                // On down, the parents are blocked until the gesture's direction is known.
                Parent.RequestDisallowInterceptTouchEvent(true);
            }
            else if (e.Action == MotionEventActions.Move)
            {
                float dx = e.GetX() - initialX;
                float dy = e.GetY() - initialY;
                bool isVpHorizontal = orientation == ViewPager2.OrientationHorizontal;

                // assuming ViewPager2 touch-slop is 2x touch-slop of child
                float scaledDx = Math.Abs(dx) * (isVpHorizontal ? .5f : 1f);
                // Example with a horizontal pager and a slop of 16: dx 30 and dy 20 give scaledDx
                // 15 and scaledDy 20. That passes the slop, and because scaledDy is larger the
                // gesture counts as perpendicular.
                float scaledDy = Math.Abs(dy) * (isVpHorizontal ? 1f : .5f);

                // While both scaled deltas stay within the slop, the previous decision stands.
                if (scaledDx > touchSlop || scaledDy > touchSlop)
                {
                    if (isVpHorizontal == (scaledDy > scaledDx))
                    {
                        // Gesture is perpendicular, allow all parents to intercept
                        Parent.RequestDisallowInterceptTouchEvent(false);
                    }
                    else
                    {
                        // Gesture is parallel, query child if movement in that direction is possible
                        if (CanChildScroll(orientation, isVpHorizontal ? dx : dy))
                        {
                            // Child can scroll, disallow all parents to intercept
                            Parent.RequestDisallowInterceptTouchEvent(true);
                        }
                        else
                        {
                            // Child cannot scroll, allow all parents to intercept
                            Parent.RequestDisallowInterceptTouchEvent(false);
                        }
                    }
                }
            }
        }
    }
}

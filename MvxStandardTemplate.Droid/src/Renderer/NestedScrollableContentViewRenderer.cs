/*
 * Lets a scrollable child inside a ViewPager2 scroll without the pager taking over the gesture.
 * After the first layout, OnPreDraw walks up the view tree to find the enclosing ViewPager2 and
 * stores it. Each intercepted touch then compares the drag with the system touch slop. It asks the
 * parent to keep out of or to take over the gesture, based on the drag direction and on whether
 * the first child can still scroll that way.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager2.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class NestedScrollableContentViewRenderer : ViewRenderer<NestedScrollableContentView, global::Android.Widget.FrameLayout>, ViewTreeObserver.IOnPreDrawListener
    {
        private readonly Android.Content.Context _context;
        public NestedScrollableContentViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        ViewPager2 parentViewPager;
        /// <summary>
        /// The system touch slop in pixels. A drag shorter than this on both axes leaves the
        /// current interception request unchanged.
        /// </summary>
        int touchSlop;
        /// <summary>
        /// The position of the last Down event, from which each Move computes its drag distance.
        /// </summary>
        float initialX, initialY;

        protected override void OnElementChanged(ElementChangedEventArgs<NestedScrollableContentView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                Init(_context);
            }
        }

        /// <summary>
        /// Registered in Init, this runs once and then unregisters itself. If no ViewPager2
        /// ancestor exists, the loop ends with null and later touch handling does nothing.
        /// Returning false cancels this drawing pass.
        /// </summary>
        public bool OnPreDraw()
        {
            var parent = Parent as Android.Views.View;
            while (parent != null)
            {
                if (parent is ViewPager2)
                    break;
                else
                    parent = parent.Parent as Android.Views.View;
            }

            parentViewPager = (ViewPager2)parent;
            ViewTreeObserver.RemoveOnPreDrawListener(this);
            return false;
        }

        void Init(Context context)
        {
            this.touchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
            ViewTreeObserver.AddOnPreDrawListener(this);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            HandleInterceptTouchEvent(ev);

            return base.OnInterceptTouchEvent(ev);
        }

        /// <summary>
        /// Orientation 0 checks horizontal scrolling and 1 checks vertical scrolling, matching
        /// ViewPager2's values. The direction is the negated, truncated delta: a drag of x = -30
        /// checks direction 30, so a finger moving left asks whether the child can scroll toward
        /// its end.
        /// </summary>
        bool CanChildScroll(int orientation, float delta)
        {
            var direction = -(int)delta;
            var child = this.GetChildAt(0);

            if (orientation == 0)
            {
                return child.CanScrollHorizontally(direction);
            }
            else if (orientation == 1)
            {
                return child.CanScrollVertically(direction);
            }
            else
            {
                throw new Java.Lang.IllegalArgumentException();
            }
        }

        void HandleInterceptTouchEvent(MotionEvent e)
        {
            if (parentViewPager == null)
            {
                return;
            }

            var orientation = parentViewPager.Orientation;
            // If the child can scroll in neither direction, the pager handles the gesture as
            // usual.
            if (!CanChildScroll(orientation, -1f) && !CanChildScroll(orientation, 1f))
            {
                return;
            }

            if (e.Action == MotionEventActions.Down)
            {
                this.initialX = e.GetX();
                this.initialY = e.GetY();

                // On touch down the parent is first told not to intercept, so the child always
                // receives the start of a gesture.
                Parent.RequestDisallowInterceptTouchEvent(true);
            }
            else if (e.Action == MotionEventActions.Move)
            {
                var x = e.GetX() - this.initialX;
                var y = e.GetY() - this.initialY;

                var isHorizontal = orientation == (int)global::Android.Widget.Orientation.Horizontal;

                // The drag along the pager's axis is halved before the comparison. With a
                // horizontal pager, slop 16, x = 40 and y = 10: scaledX = 20 and scaledY = 10.
                // Since 20 exceeds 16, the drag counts as horizontal, and the parent is blocked
                // only if the child can scroll that way.
                var scaledX = Math.Abs(x) * (isHorizontal ? .5f : 1f);
                var scaledY = Math.Abs(y) * (isHorizontal ? 1f : .5f);

                if (scaledX > touchSlop || scaledY > touchSlop)
                {
                    // This is true when the drag runs across the pager's axis, and in that case
                    // the parents are allowed to intercept.
                    if (isHorizontal == (scaledY > scaledX))
                    {
                        Parent.RequestDisallowInterceptTouchEvent(false);
                    }
                    else
                    {
                        if (CanChildScroll(orientation, isHorizontal ? x : y))
                        {
                            Parent.RequestDisallowInterceptTouchEvent(true);
                        }
                        else
                        {
                            Parent.RequestDisallowInterceptTouchEvent(false);
                        }
                    }
                }
            }
        }
    }
}

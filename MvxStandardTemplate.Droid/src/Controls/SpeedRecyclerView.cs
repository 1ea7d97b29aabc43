/*
 * An MvxRecyclerView that caps fling speed and keeps ancestors from intercepting its touches.
 * ItemCount is a plain settable property, independent of the adapter, which CardScaleHelper reads.
 */
namespace MvxStandardTemplate.Droid.Controls
{
    using Android.Content;
    using AndroidX.RecyclerView.Widget;
    using MvvmCross.DroidX.RecyclerView;
    using System;
    using static AndroidX.RecyclerView.Widget.RecyclerView;

    public class SpeedRecyclerView : MvxRecyclerView

    {
        public int ItemCount { get; set; }
        public SpeedRecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SpeedRecyclerView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SpeedRecyclerView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        private const int FLING_MAX_VELOCITY = 8000; // 8000 pixel/s

        /// <summary>
        /// Both axes are clamped before the base fling runs.
        /// </summary>
        public override bool Fling(int velocityX, int velocityY)
        {
            velocityX = SolveVelocity(velocityX);
            velocityY = SolveVelocity(velocityY);
            return base.Fling(velocityX, velocityY);
        }

        /// <summary>
        /// Clamps to ±8000: 12000 becomes 8000, -9500 becomes -8000, and 0 stays 0.
        /// </summary>
        private int SolveVelocity(int velocity)
        {
            if (velocity > 0)
            {
                return Math.Min(velocity, FLING_MAX_VELOCITY);
            }
            else
            {
                return Math.Max(velocity, -FLING_MAX_VELOCITY);
            }
        }
        public override void SetAdapter(RecyclerView.Adapter adapter)
        {
            base.SetAdapter(adapter);
        }

        public override bool DispatchTouchEvent(Android.Views.MotionEvent e)
        {
            try
            {
                // Called on every dispatched event, so a parent such as a pager cannot take the
                // gesture over. If Parent is missing, the exception is ignored.
                Parent.RequestDisallowInterceptTouchEvent(true);
            }
            catch
            {

            }
            return base.DispatchTouchEvent(e);
        }

    }
}

/*
 * A ViewPager that neither intercepts nor consumes any touch. Swipes cannot change pages and
 * events go on to other handlers, so pages can only be changed from code.
 */
using Android.Content;
using Android.Runtime;
using System;
using Android.Util;
using Android.Views;

namespace MvxStandardTemplate.Droid.Controls
{
    public class NoScrollViewPager : AndroidX.ViewPager.Widget.ViewPager
    {
        public NoScrollViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NoScrollViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public NoScrollViewPager(Context context) : base(context)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            
            return false;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            
            return false;
        }
    }
}

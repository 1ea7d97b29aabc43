/*
 * Forwards ViewPager2 page selections to an optional delegate and passes it the new page index;
 * with no delegate set, only the base handling runs.
 */
using AndroidX.ViewPager2.Widget;
using System;

namespace MvxStandardTemplate.Droid.Helpers
{
    public class ViewPagerOnPageChangeCallback : ViewPager2.OnPageChangeCallback
    {
        public Action<int> HandlePageSelected { get; set; }

        public override void OnPageSelected(int position)
        {
            base.OnPageSelected(position);
            HandlePageSelected?.Invoke(position);
        }
    }
}

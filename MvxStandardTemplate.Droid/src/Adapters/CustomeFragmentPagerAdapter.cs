using System.Collections.Generic;
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Adapter;
using MvxStandardTemplate.Droid.Models;

namespace MvxStandardTemplate.Droid.Adapters
{
    /// <summary>
    /// ViewPager2 adapter over fragments built in advance (Forms pages made into fragments); page i
    /// is the fragment of list entry i.
    /// </summary>
    public class CustomeFragmentPagerAdapter : FragmentStateAdapter
    {
        readonly List<FragmentInfo> _fragments;

        public CustomeFragmentPagerAdapter(FragmentActivity activity, List<FragmentInfo> fragments) : base(activity)
        {
            _fragments = fragments;
        }

        public override int ItemCount => _fragments.Count;

        public override Fragment CreateFragment(int position) => _fragments[position].Fragment;
    }
}

/*
 * Plain data holder that pairs a fragment and its Forms page with the channel it belongs to and
 * two tag values.
 */
using AndroidX.Fragment.App;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.Droid.Models
{
    public class FragmentInfo
    {
        public ChannelModel ParentChannel { get; set; }

        public int TagId { get; set; }

        public Fragment Fragment { get; set; }

        public BarContentPage Page { get; set; }

        public string Tag { get; set; }
    }
}

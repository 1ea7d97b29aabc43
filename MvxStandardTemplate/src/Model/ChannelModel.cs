/*
 * Channel node in a tree via ChildChannels; ImageUrlCDN passes Icon through GetCDNUrl at height 48
 * on each read, or gives null when Icon is null.
 */
namespace MvxStandardTemplate.Model
{
    using Helper;
    using System.Collections.Generic;

    public class ChannelModel
    {
        public string Icon { get; set; }
        public string ImageUrlCDN
        {
            get
            {
                return Icon?.GetCDNUrl(height: 48);
            }
        }
        public string Channel { get; set; }
        public int Id { get; set; }
        public List<ChannelModel> ChildChannels { get; set; }
    }
}

/*
 * Channel entry for an index list, with its related items and an icon that always has a value.
 */
namespace MvxStandardTemplate.Model
{
    using Helper;
    using System.Collections.Generic;

    public class ChannelIndexModel
    {
        public int Id { get; set; }
        private string _icon;

        public string Icon
        {
            get
            {
                return string.IsNullOrEmpty(_icon) ? "channel_item" : _icon;
            }
            set
            {
                _icon = value;
            }
        }
        public string ImageUrlCDN
        {
            get
            {
                // Icon never returns null, so the ?. never short-circuits and even the
                // channel_item fallback is sent through GetCDNUrl.
                return Icon?.GetCDNUrl(height: 20);
            }
        }
        public string Channel { get; set; }
        public List<ChannelDetailModel> Related { get; set; }
    }
}

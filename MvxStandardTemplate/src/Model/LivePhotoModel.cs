/*
 * Photo entry whose ThumbUrlCDN is recomputed from ThumbUrl through ImageCDNHelper.GetCDNUrl on
 * every read.
 */
using MvxStandardTemplate;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.Model
{
    public class LivePhotoModel
    {
        public string Name { get; set; }
        public string ThumbUrl { get; set; }
        public string ThumbUrlCDN
        {
            get => MvxStandardTemplate.Helper.ImageCDNHelper.GetCDNUrl(ThumbUrl,0,100);
        }
        public int Id { get; set; }
    }
}

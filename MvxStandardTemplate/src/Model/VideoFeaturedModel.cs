/*
 * Holds an id, a video image and LivingTile text for one featured video.
 */
namespace MvxStandardTemplate.Model
{
    public class VideoFeaturedModel
    {
        public int Id { get; set; }
        public string VideoImage { get; set; }
        public string LivingTile { get; set; }
    }
}

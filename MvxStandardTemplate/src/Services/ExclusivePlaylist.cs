/*
 * Groups an Exclusive entry with its Playlist array. Each Playlist carries flags, a cover image
 * and the VideoSku array offered for it.
 */
namespace MvxStandardTemplate.Services
{
    public class ExclusivePlaylist
    {
        public Exclusive Exclusive { get; set; }
        public Playlist[] Playlists { get; set; }
    }

    public class Exclusive
    {
        public string Name { get; set; }
        public string UniqueCode { get; set; }
        public string PosterUrl { get; set; }
        public int Id { get; set; }
    }

    public class Playlist
    {
        public bool IsFeatured { get; set; }
        public string Name { get; set; }
        public bool IsHomeRecommended { get; set; }
        public string UniqueCode { get; set; }
        public string CoverImageURL { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Each VideoSku holds its own Paystatus, so order state comes per SKU; Playlist itself has
        /// no payment field.
        /// </summary>
        public VideoSku[] Skus { get; set; }
    }
}

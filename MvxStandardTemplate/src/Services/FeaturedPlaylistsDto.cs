/*
 * Featured playlist data: the playlist fields with each unit wrapped in a Playlistunit, plus
 * PayStatus and BuyOption for watch permission and which SKUs were bought.
 */
namespace MvxStandardTemplate.Services
{
    public class FeaturedPlaylistsDto
    {
        public Playlistunit[] PlaylistUnits { get; set; }
        public bool IsFeatured { get; set; }
        public string Name { get; set; }
        public string UniqueCode { get; set; }
        public bool IsHomeRecommended { get; set; }
        public string CoverImageURL { get; set; }
        public int Id { get; set; }

        public VideoSku[] Skus { get; set; }
    }

    /// <summary>
    /// A separate type from Paystatus in VideoSku.cs, which differs only in letter case but holds
    /// order fields instead.
    /// </summary>
    public class PayStatus
    {
        public bool CanCurrentlyWatch { get; set; }
        public BuyOption[] BuyOptions { get; set; }
    }

    public class BuyOption
    {
        public VideoSku SKU { get; set; }
        public bool Bought { get; set; }
    }

    public class Playlistunit
    {
        public Unit Unit { get; set; }
    }
}

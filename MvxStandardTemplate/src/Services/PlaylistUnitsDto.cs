/*
 * Pairs a Playlist with the Unit array belonging to it.
 */
namespace MvxStandardTemplate.Services
{
    public class PlaylistUnitsDto
    {
        public Playlist Playlist { get; set; }
        public Unit[] Units { get; set; }
    }
}

/*
 * Declares video data access: categories and their videos, featured units, playlists (all,
 * featured, searched, or one with its units), and a single video with its downloads, suggestions
 * and subtitles. It also covers banners, search, likes, comments and exclusive content. Read calls
 * return ApiResult wrappers, while the writes, PostLiked and PostCommentMessage, return
 * BaseErrorDto.
 */
using MvxStandardTemplate.Services.Video;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    public interface IVideoService
    {
        Task<ApiResult<List<Category>>> GetVideoCategoriesAsync();
        Task<ApiResult<List<VideoDto>>> GetVideoUnitsByCategoryAsync(int categoryId, int pageIndex);
        Task<ApiResult<List<Unit>>> GetVideoFeaturedAsync();
        /// <summary>
        /// onlyHome defaults to false, so the full list is asked for unless told otherwise.
        /// </summary>
        Task<ApiResult<List<Playlist>>> GetAllPlaylistAsync(int pageIndex, bool onlyHome = false);
        Task<ApiResult<List<FeaturedPlaylistsDto>>> GetFeaturedPlaylists(int pageIndex);
        Task<ApiResult<List<Playlist>>> SearchPlaylists(string searchText, int pageIndex);
        Task<ApiResult<PlaylistUnitsDto>> GetPlaylistAsync(int playlistId, int pageIndex);
        Task<ApiResult<UnitDto>> GetVideoAsync(int unitId);
        Task<ApiResult<List<DownloadSourceDto>>> GetVideoDownloads(int unitId);
        Task<ApiResult<List<Unit>>> GetSuggestedVideoAsync(int unitId);
        Task<ApiResult<List<Banner>>> GetVideoBannerAsync(string bannerCode);
        Task<ApiResult<List<HomeBanner>>> GetHomeBannersAsync();
        Task<ApiResult<List<Unit>>> GetVideoSearchAsync(string searchText, int pageIndex);
        Task<BaseErrorDto> PostLiked(int unitId);
        Task<ApiResult<List<CommentModel>>> GetCommentAsync(int unitId, int pageIndex);
        Task<BaseErrorDto> PostCommentMessage(int unitId, string content);
        Task<ApiResult<List<SubtitleContent>>> GetSubtitleContent(int subtitleId);
        Task<ApiResult<List<Exclusive>>> GetExclusives(int pageIndex);
        /// <summary>
        /// This is the only call taking an origin string along with an id and page.
        /// </summary>
        Task<ApiResult<ExclusivePlaylist>> GetExclusivePlaylist(int id, string origin, int pageIndex);
    }
}

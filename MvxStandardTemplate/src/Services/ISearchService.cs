/*
 * Declares content search and browsing: items by tag, recommendations, indexed tag lists, paged
 * home content, child tags of a tag, the tag list and keyword search with a filter. Paging is by
 * pageIndex throughout. GetRecommendData alone takes a CancellationToken, so a caller can abandon
 * that request.
 */
using MvxStandardTemplate.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    public interface ISearchService
    {
        Task<ApiResult<SearchDto>> GetDataByTag(int tagId, int pageIndex);
        Task<ApiResult<SearchDto>> GetRecommendData(int pageIndex, int selectIndex, CancellationToken cancellationToken);
        /// <summary>
        /// By default only top-level tags are asked for, with takeCount 2; GetTagChildsData
        /// defaults to pageSize 5 and takeCount 4.
        /// </summary>
        Task<ApiResult<List<ChannelIndexDto>>> GetIndexTags(string searchText, int pageIndex, bool onlyTopMost = true, int takeCount = 2);
        Task<ApiResult<List<HomeContentDto>>> GetHomeContents(int pageIndex, int pageSize);
        Task<ApiResult<List<ChannelIndexDto>>> GetTagChildsData(int tagId, int pageIndex, int pageSize = 5, int takeCount = 4);
        Task<ApiResult<List<ChannelModelDto>>> GetTags(string searchText = null, int pageIndex = 0, bool onlyTopMost = true);
        Task<ApiResult<SearchDto>> Search(string keyword, string filter, int pageIndex);
    }
}

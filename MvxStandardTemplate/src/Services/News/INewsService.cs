/*
 * Declares news access: a keyword-filtered, paged list, one article by id, and reading and posting
 * its comments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.News
{
    public interface INewsService
    {
        Task<ApiResult<List<NewsListDto>>> GetNewsListAsync(string keyword, int pageNumber);
        Task<ApiResult<NewsDto>> GetNewsAsync(int id);
        Task<ApiResult<List<CommentModel>>> GetCommentsAsync(int id, int pageIndex);
        Task<BaseErrorDto> PostCommentAsync(int id, string content);
    }
}

/*
 * Defines the data shapes for news search results, single news items with their tags and attached
 * media unit, and a service that reads them from the base API and posts comments. Each service
 * call builds a short-lived Flurl client with a 30-second timeout and the current account token as
 * bearer. That call runs inside a Polly policy which, on a 401 thrown as FlurlHttpException,
 * awaits ApiHelper.CheckAuthRequired and sends the request again. The read methods return the
 * server's ApiResult as deserialized, or a fresh one filled by GetExceptionMessage.
 * PostCommentAsync instead maps status codes to a BaseErrorDto.
 */
using AiForms.Dialogs;
using Flurl;
using Flurl.Http;
using MvvmCross;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using NullValueHandling = Flurl.NullValueHandling;
using Polly;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;


namespace MvxStandardTemplate.Services.News
{
    /// <summary>
    /// One entry of the search list; it has no Content or RelatedUnit, so a detail view needs
    /// GetNewsAsync.
    /// </summary>
    public class NewsListDto
    {
        public string Title { get; set; }
        public string CoverImageUrl { get; set; }
        public DateTime CreationTime { get; set; }
        public int Id { get; set; }
        public string[] PreviewImages { get; set; }
        public IEnumerable<TagDto> Tags { get; set; }
    }
    /// <summary>
    /// Content is the tag text that NewsDto.StringTags joins for display.
    /// </summary>
    public class TagDto
    {
        public int TenantId { get; set; }
        public bool TopMost { get; set; }
        public int Index { get; set; }
        public string Content { get; set; }
        public string Icon { get; set; }
        public int Id { get; set; }
    }

    public class TagRelationshipDto
    {
        public TagDto Tag { get; set; }
    }
    public class NewsDto
    {
        public string Title { get; set; }
        public string CoverImageUrl { get; set; }
        public DateTime CreationTime { get; set; }
        public string Content { get; set; }
        public Relatedunit RelatedUnit { get; set; }
        public string WebUrl { get; set; }
        public int Id { get; set; }
        public int Comments { get; set; }
        public IEnumerable<TagDto> Tags { get; set; }

        /// <summary>
        /// Joins tag texts with two spaces, for example tags "A" and "B" give "A  B"; yields null
        /// when Tags is null or empty, so no empty string is shown.
        /// </summary>
        public string StringTags
        {
            get
            {
                // The null-conditional operator keeps strs null when Tags is null, which the next
                // line checks for.
                var strs = Tags?.Select(x => x.Content).ToList();
                if (strs == null || strs.Count == 0) return null;
                return string.Join("  ", strs.ToArray());
            }
        }
    }
    /// <summary>
    /// Media unit attached to a news item; SerieUnits is typed object[], so Newtonsoft.Json fills
    /// it with JToken values rather than typed objects.
    /// </summary>
    public class Relatedunit
    {
        public string Description { get; set; }
        public string Transcript { get; set; }
        public object[] SerieUnits { get; set; }
        public string ShareURL { get; set; }
        public string Name { get; set; }
        public string PosterURL { get; set; }
        public DateTime Time { get; set; }
        public Category Category { get; set; }
        public Category[] Categories { get; set; }
        public MvxStandardTemplate.Share.Subtitle[] Subtitles { get; set; }
        public int Favorites { get; set; }
        public bool Favorited { get; set; }
        public int Likes { get; set; }
        public bool Liked { get; set; }
        public int WatchTimes { get; set; }
        public Playback Playback { get; set; }
        public string Length { get; set; }
        public int Id { get; set; }

    }
    /// <summary>
    /// The token comes from the injected IAppSettings, not the static AppConstants.AppSettings that
    /// OrderService reads.
    /// </summary>
    public class NewsService : INewsService
    {
        /// <summary>
        /// AccountToken is read inside each retried delegate, so a retry sends whatever token the
        /// settings hold at that moment, not the one from the first attempt.
        /// </summary>
        private readonly IAppSettings _appSettings;
        public NewsService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// Searches with one retry on 401; NullValueHandling.Remove drops a null keyword, so
        /// keyword null and pageNumber 2 send only "?pageNumber=2".
        /// </summary>
        public async Task<ApiResult<List<NewsListDto>>> GetNewsListAsync(string keyword, int pageNumber)
        {
            ApiResult<List<NewsListDto>> items = null;
            try
            {
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                items = await retryPolicy.ExecuteAsync(async () =>
                {
                    // The using declaration disposes the client when the delegate returns, so
                    // every attempt gets a new client built with the current token.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .WithTimeout(30);
                    return await cli.Request()
                        .AppendPathSegment("api/news/search")
                        .SetQueryParams(new { keyword, pageNumber }, NullValueHandling.Remove)
                        .GetJsonAsync<ApiResult<List<NewsListDto>>>();
                });

                return items;
            }
            catch (Exception e)
            {
                // items is still null when the request throws, because the assignment never
                // completed, so a new result is made to carry the message.
                items ??= new ApiResult<List<NewsListDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }
        public async Task<ApiResult<NewsDto>> GetNewsAsync(int id)
        {
            ApiResult<NewsDto> items = null;
            try
            {
                // This call allows two retries, so CheckAuthRequired may run twice and the request
                // go out three times in all before a 401 escapes.
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(2, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                items = await retryPolicy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .WithTimeout(30);
                    // The id is formatted into the path, so id 42 requests "api/news/42".
                    return await cli.Request()
                        .AppendPathSegment($"api/news/{id}")
                        .GetJsonAsync<ApiResult<NewsDto>>();
                });

                return items;
            }
            catch (Exception e)
            {
                items ??= new ApiResult<NewsDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Page size is fixed at 20 here, so pageIndex 3 sends "?pageIndex=3&amp;pageSize=20";
        /// callers cannot change the page size.
        /// </summary>
        public async Task<ApiResult<List<CommentModel>>> GetCommentsAsync(int id, int pageIndex)
        {
            ApiResult<List<CommentModel>> items = null;
            try
            {
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                items = await retryPolicy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .WithTimeout(30);
                    return await cli.Request()
                        .AppendPathSegment($"api/news/{id}/comments")
                        .SetQueryParams(new { pageIndex, pageSize = 20 }, NullValueHandling.Remove)
                        .GetJsonAsync<ApiResult<List<CommentModel>>>();
                });

                return items;
            }
            catch (Exception e)
            {
                items ??= new ApiResult<List<CommentModel>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Posts the comment as the JSON body {"content": ...}; because this client allows any
        /// status, a 401 comes back as a response rather than an exception, so the policy never
        /// retries and the Unauthorized case below answers instead.
        /// </summary>
        public async Task<BaseErrorDto> PostCommentAsync(int id, string content)
        {
            try
            {
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                var response = await retryPolicy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .AllowAnyHttpStatus()
                        .WithTimeout(30);
                    return await cli.Request()
                        .AppendPathSegment($"api/news/{id}/comments")
                        .PostJsonAsync(new { content });
                });

                // Success is 204 NoContent, not 200; a 200 falls to the default branch and is
                // reported as an unknown error.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto() { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        // On 400 the server's message is read from the Result field of an
                        // ApiResult<string> body and shown as is.
                        var _content = await response.Content.ReadAsStringAsync();
                        // If the 400 body is empty, DeserializeObject returns null and reading
                        // Result throws, which the catch turns into the connection message.
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = _commonError.Result };
                    // SignOut set to true tells the caller that the session is no longer valid, in
                    // addition to showing the message.
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto() { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }

            }
            catch (Exception e)
            {
                // Every exception, including a timeout after 30 seconds or a failed read of the
                // 400 body, ends here with the same connection message; msg is not used further.
                var msg = e.Message;
                return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }
    }
}

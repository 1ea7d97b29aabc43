/*
 * Fetches document-centre data from the API: the tag list, the documents under a tag, the featured
 * documents and one document by id. Each public method only chooses a path and an optional query
 * object, then hands off to GetAsync. GetAsync sends a bearer-token GET from the base API URL and
 * deserializes the ApiResult envelope. A 401 causes one await of ApiHelper.CheckAuthRequired and
 * one retry. Any other failure, or a second 401, comes back as an ApiResult carrying the exception
 * message instead of being thrown.
 */
using Flurl;
using Flurl.Http;
using MvxStandardTemplate.Helper;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.File
{
    public interface IFileService
    {
        Task<ApiResult<List<DocumentTagDto>>> GetTagsForDoucments();
        Task<ApiResult<List<DocumentDto>>> GetDoucmentsForTag(int tagId, int pageIndex);
        Task<ApiResult<List<DocumentDto>>> GetFavoriteDocuments();
        Task<ApiResult<DocumentDto>> GetDoucment(long id);
    }

    /// <summary>
    /// The document centre (Melmedex): document tags, the documents under a tag (pages of 20),
    /// the featured documents and one document with its blob address.
    /// </summary>
    public class FileService : IFileService
    {
        /// <summary>
        /// This is the service's only state; no token is cached here, and AccountToken is read from
        /// these settings on every attempt.
        /// </summary>
        private readonly IAppSettings _appSettings;

        public FileService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        public Task<ApiResult<List<DocumentTagDto>>> GetTagsForDoucments()
            => GetAsync<List<DocumentTagDto>>("api/v3/documents/tags");

        /// <summary>
        /// The anonymous object becomes the query string, so tagId 5 and pageIndex 0 request
        /// api/v3/documents?tagId=5&amp;pageIndex=0.
        /// </summary>
        public Task<ApiResult<List<DocumentDto>>> GetDoucmentsForTag(int tagId, int pageIndex)
            => GetAsync<List<DocumentDto>>("api/v3/documents", new { tagId, pageIndex });

        public Task<ApiResult<List<DocumentDto>>> GetFavoriteDocuments()
            => GetAsync<List<DocumentDto>>("api/v3/documents/featured");

        /// <summary>
        /// The id goes in as a path segment, so id 42 requests api/v3/documents/42.
        /// </summary>
        public Task<ApiResult<DocumentDto>> GetDoucment(long id)
            => GetAsync<DocumentDto>($"api/v3/documents/{id}");

        private async Task<ApiResult<T>> GetAsync<T>(string path, object query = null)
        {
            ApiResult<T> items = null;
            try
            {
                // Only a FlurlHttpException whose status is 401 is retried, and only once; a
                // timeout carries no status, so it goes straight to the catch without a retry.
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                items = await retryPolicy.ExecuteAsync(async () =>
                {
                    // A new client is built for each attempt and disposed after it, so the retry
                    // reads AccountToken again after CheckAuthRequired has run; the timeout is 30
                    // seconds.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .WithTimeout(30);
                    // NullValueHandling.Remove drops query properties whose value is null instead
                    // of sending them as empty parameters.
                    return await cli.Request()
                        .AppendPathSegment(path)
                        .SetQueryParams(query, NullValueHandling.Remove)
                        .GetJsonAsync<ApiResult<T>>();
                });
                return items;
            }
            catch (Exception e)
            {
                // items is assigned only when ExecuteAsync returns, so it is always null here and
                // a fresh result is created to carry the error.
                items ??= new ApiResult<T>();
                items.GetExceptionMessage(e);
                return items;
            }
        }
    }

    public class DocumentTagDto
    {
        public int Id { get; set; }
        public string Content { get; set; }
        public string CoverImageURL { get; set; }
        /// <summary>
        /// A getter-only alias that always returns CoverImageURL, so both names show the same
        /// address.
        /// </summary>
        public string ImageSource => CoverImageURL;
    }

    public class DocumentDto
    {
        /// <summary>
        /// This is an int, while GetDoucment takes a long id.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string BlobURL { get; set; }
    }
}

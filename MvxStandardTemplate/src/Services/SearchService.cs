/*
 * Fetches search, tag and home-content data from the app's API through Flurl, and every method
 * follows one pattern. A Polly policy runs the request, and if the server answers 401 Unauthorized
 * it awaits ApiHelper.CheckAuthRequired once and repeats the request. Each attempt builds a fresh
 * FlurlClient against the base URL, with the account token and a 30-second timeout, and
 * deserializes the JSON into an ApiResult. Any exception that escapes, including a second 401,
 * other HTTP errors or timeouts, is caught and stored in a new ApiResult, so callers get a result
 * object rather than an exception.
 */
using Flurl.Http;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Newtonsoft.Json.Linq;
using Polly;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// Keeps no fields, so every call reads the base URL, token and API version afresh from
    /// AppConstants and ApiHelper.
    /// </summary>
    public class SearchService : ISearchService
    {
        /// <summary>
        /// Gets one SearchDto page for a tag; the anonymous object's property names become the
        /// query keys tagId and pageIndex.
        /// </summary>
        public async Task<ApiResult<SearchDto>> GetDataByTag(int tagId, int pageIndex)
        {
            // Declared before the try so the catch can reach it.
            ApiResult<SearchDto> items = null;
            try
            {
                // Only a FlurlHttpException with status 401 triggers a retry, and RetryAsync(1)
                // allows at most two attempts. For example, 401 then 200 returns the second
                // response, while 401 then 401 or a first 500 goes straight to the catch.
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        // Runs between the failed first attempt and the second. If it throws, that
                        // exception reaches the catch below and no second request is sent.
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // The client and token are read inside the lambda, so the retry picks up
                        // any token updated by CheckAuthRequired. The using disposes each client
                        // after its call. The accept header appends ApiHelper.ApiVersion after
                        // "v=".
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request("api/v3/search/tags/tagById")
                                .SetQueryParams(new
                                {
                                    tagId = tagId,
                                    pageIndex = pageIndex
                                })
                                .WithHeader("accept", "application/json;v=" + ApiHelper.ApiVersion)
                                .GetJsonAsync<ApiResult<SearchDto>>();
                    });

                return items;
            }
            catch (Exception e)
            {
                // items is still null whenever the awaited call threw, because the assignment
                // happens only after it completes. A new ApiResult is therefore created to carry
                // the error.
                if (items == null) items = new ApiResult<SearchDto>();
                // The exception goes to GetExceptionMessage on the new result, which is returned
                // in place of a response.
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Fetches recommended items of one type for a page; it is the only method here that takes
        /// a CancellationToken.
        /// </summary>
        public async Task<ApiResult<SearchDto>> GetRecommendData(int pageIndex, int selectIndex, CancellationToken cancellationToken)
        {
            // Maps selectIndex to a type name: 0 gives Panel, 1 gives Unit, and any other value,
            // such as 2 or -1, gives News.
            string type = selectIndex == 0 ? "Panel":selectIndex == 1 ? "Unit" : "News";
            ApiResult<SearchDto> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // The query keys come from the local names, pageIndex and type. The token
                        // goes only to GetJsonAsync, not to the policy or CheckAuthRequired, so a
                        // cancelled request ends in the catch like any other failure.
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request("api/v3/search/RecommentV2")
                                .SetQueryParams(new
                                {
                                    pageIndex,
                                    type
                                })
                                .WithHeader("accept", "application/json;v=" + ApiHelper.ApiVersion)
                                .GetJsonAsync<ApiResult<SearchDto>>(cancellationToken);
                    });

                return items;
            }
            catch (Exception e)
            {
                if (items == null) items = new ApiResult<SearchDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Gets channel tags with related items; onlyTopMost defaults to true and takeCount to 2.
        /// </summary>
        public async Task<ApiResult<List<ChannelIndexDto>>> GetIndexTags(string searchText,
            int pageIndex, bool onlyTopMost = true, int takeCount = 2)
        {
            ApiResult<List<ChannelIndexDto>> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // takeCount is part of the path, so the defaults call tagswith/2. pageSize
                        // is fixed at 12 whatever the caller wants. Unlike most methods here, no
                        // versioned accept header is sent.
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request($"api/v3/search/tagswith/{takeCount}")
                                .SetQueryParams(new
                                {
                                    onlyTopMost,
                                    searchText = searchText,
                                    pageIndex,
                                    pageSize = 12
                                })
                                .GetJsonAsync<ApiResult<List<ChannelIndexDto>>>();
                    });

                return items;
            }
            catch (Exception e)
            {
                if (items == null) items = new ApiResult<List<ChannelIndexDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Loads home sections, each with its own Items list, paged by pageIndex and pageSize.
        /// </summary>
        public async Task<ApiResult<List<HomeContentDto>>> GetHomeContents(int pageIndex,
            int pageSize)
        {
            ApiResult<List<HomeContentDto>> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // Both paging values pass through unchanged under the same key names;
                        // nothing here checks them, so zero or negative values reach the server as
                        // given.
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request("api/v3/search/homecontent")
                                .SetQueryParams(new
                                {
                                    pageIndex,
                                    pageSize
                                })
                                .WithHeader("accept", "application/json;v=" + ApiHelper.ApiVersion)
                                .GetJsonAsync<ApiResult<List<HomeContentDto>>>();
                    });

                return items;
            }
            catch (Exception e)
            {
                if (items == null) items = new ApiResult<List<HomeContentDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Gets child data for tagId. With only tagId and pageIndex given, the defaults request
        /// parenttagswith/4 with pageSize=5.
        /// </summary>
        public async Task<ApiResult<List<ChannelIndexDto>>> GetTagChildsData(int tagId,
            int pageIndex, int pageSize = 5, int takeCount = 4)
        {
            ApiResult<List<ChannelIndexDto>> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // takeCount goes into the path while tagId, pageIndex and pageSize go into
                        // the query string.
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request($"api/v3/search/parenttagswith/{takeCount}")
                                .SetQueryParams(new
                                {
                                    tagId = tagId,
                                    pageIndex,
                                    pageSize
                                })
                                .WithHeader("accept", "application/json;v=" + ApiHelper.ApiVersion)
                                .GetJsonAsync<ApiResult<List<ChannelIndexDto>>>();
                    });

                return items;
            }
            catch (Exception e)
            {
                if (items == null) items = new ApiResult<List<ChannelIndexDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Returns tags as ChannelModelDto rather than ChannelIndexDto, with no takeCount or
        /// pageSize; paging is by pageIndex alone.
        /// </summary>
        public async Task<ApiResult<List<ChannelModelDto>>> GetTags(string searchText,
            int pageIndex, bool onlyTopMost = true)
        {
            ApiResult<List<ChannelModelDto>> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // searchText passes through as given; null or empty values are not
                        // rejected here.
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request("api/v3/search/tags")
                                .SetQueryParams(new
                                {
                                    onlyTopMost,
                                    searchText = searchText,
                                    pageIndex
                                })
                                .WithHeader("accept", "application/json;v=" + ApiHelper.ApiVersion)
                                .GetJsonAsync<ApiResult<List<ChannelModelDto>>>();
                    });

                return items;
            }
            catch (Exception e)
            {
                if (items == null) items = new ApiResult<List<ChannelModelDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Free-text search over search/all; keyword, filter and pageIndex become query keys of the
        /// same names.
        /// </summary>
        public async Task<ApiResult<SearchDto>> Search(string keyword, string filter, int pageIndex)
        {
            ApiResult<SearchDto> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        // Like GetIndexTags, this request omits the versioned accept header.
                        using (FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                             .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                             .WithTimeout(30))
                            return await cli.Request("api/v3/search/all")
                                .SetQueryParams(new
                                {
                                    keyword,
                                    filter,
                                    pageIndex
                                })
                                .GetJsonAsync<ApiResult<SearchDto>>();
                    });

                return items;
            }
            catch (Exception e)
            {
                if (items == null) items = new ApiResult<SearchDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }
    }
}

/*
 * Wraps the video backend's REST endpoints as typed async calls. Every method builds a new
 * FlurlClient on AppConstants.AppTemplate.Base_API_Url with the bearer token from the injected
 * IAppSettings and a 30-second timeout. Each request runs inside a Polly policy that, when a
 * FlurlHttpException carries a 401, awaits CheckAuthRequired and tries exactly once more. The GET
 * methods never throw to the caller: on any exception they return an ApiResult filled by
 * GetExceptionMessage. The two POST methods accept any status and map it to a BaseErrorDto, and
 * GetAllPlaylistAsync also writes its result to the MonkeyCache Barrel.
 */
using Flurl.Http;
using MvxStandardTemplate.Services.Video;
using MonkeyCache.FileStore;
using Newtonsoft.Json;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using static MvxStandardTemplate.Helper.ApiHelper;
using NullValueHandling = Flurl.NullValueHandling;

namespace MvxStandardTemplate.Services
{
    public class VideoService : IVideoService
    {
        /// <summary>
        /// Source of the bearer token. It is read inside every request lambda, not once here, so
        /// each attempt uses whatever AccountToken holds at that moment.
        /// </summary>
        private readonly IAppSettings _appSettings;
        /// <summary>
        /// Receives the settings object through constructor injection. The service keeps no other
        /// state, so one instance can serve calls in any order.
        /// </summary>
        public VideoService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }
        /// <summary>
        /// Fetches the full category list. It takes no paging or query parameters, so the result is
        /// whatever the server returns for the bare path.
        /// </summary>
        public async Task<ApiResult<List<Category>>> GetVideoCategoriesAsync()
        {
            // Declared outside the try so the catch can reuse it. In this method it is still null
            // whenever the catch runs, because the only assignment is the awaited call that threw.
            ApiResult<List<Category>> items = null;
            try
            {
                // The policy handles only a FlurlHttpException whose call returned 401. On the
                // first such failure it awaits CheckAuthRequired and runs the lambda again. A
                // second 401, or any other failure, propagates to the catch below.
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    // Creates a new client for each attempt and disposes it when the attempt ends.
                    // The retry re-enters this lambda, so it reads _appSettings.AccountToken again
                    // and picks up any token CheckAuthRequired stored.
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // GetJsonAsync throws FlurlHttpException for a non-success status, which
                        // is what lets the 401 filter above see the failure.
                        return await cli.Request().AppendPathSegment("api/v3/video/Categories").GetJsonAsync<ApiResult<List<Category>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                // Builds an empty result so the caller always gets a non-null ApiResult, even when
                // no response arrived.
                if (items == null)
                    items = new ApiResult<List<Category>>();
                // Lets the result record the failure from the exception, so callers check the
                // ApiResult instead of handling errors themselves.
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Lists the video units in one category, one page at a time. categoryId goes into the path
        /// and pageIndex into the query string. For example, (5, 2) requests
        /// api/v3/video/Categories/5/Units?pageIndex=2.
        /// </summary>
        public async Task<ApiResult<List<VideoDto>>> GetVideoUnitsByCategoryAsync(int categoryId, int pageIndex)
        {
            ApiResult<List<VideoDto>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // NullValueHandling.Ignore drops null properties from the query. pageIndex
                        // is an int, so it is always sent, including 0.
                        return await cli.Request().AppendPathSegment($"api/v3/video/Categories/{categoryId}/Units").SetQueryParams(new
                        {
                            pageIndex,
                        }, NullValueHandling.Ignore).GetJsonAsync<ApiResult<List<VideoDto>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<VideoDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Asks the Units endpoint for home-featured items by sending a fixed homeFeatured flag.
        /// GetVideoSearchAsync uses the same path with search parameters instead.
        /// </summary>
        public async Task<ApiResult<List<Unit>>> GetVideoFeaturedAsync()
        {
            ApiResult<List<Unit>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // Same path as the search call. Only the homeFeatured query value tells
                        // the server to return the featured subset.
                        return await cli.Request().AppendPathSegment("api/v3/video/Units").SetQueryParams(new
                        {
                            homeFeatured = true
                        }, NullValueHandling.Ignore).GetJsonAsync<ApiResult<List<Unit>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<Unit>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Lists playlists by page. Callers that omit onlyHome still send it as false.
        /// SearchPlaylists shares this path with searchText in place of onlyHome.
        /// </summary>
        public async Task<ApiResult<List<Playlist>>> GetAllPlaylistAsync(int pageIndex, bool onlyHome = false)
        {
            ApiResult<List<Playlist>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // Sends both pageIndex and onlyHome. Neither is nullable, so both always
                        // appear in the query.
                        return await cli.Request().AppendPathSegment("api/v3/video/Playlists").SetQueryParams(new
                        {
                            pageIndex,
                            onlyHome
                        }, NullValueHandling.Ignore).GetJsonAsync<ApiResult<List<Playlist>>>();
                    }
                });

                // Stores the response in the MonkeyCache file barrel for one day. The key is
                // always "Playlist" whatever pageIndex or onlyHome was, so each successful call
                // overwrites the cache with the page just fetched. This runs only after the
                // request succeeded.
                Barrel.Current.Add("Playlist", items, TimeSpan.FromDays(1));
                return items;
            }
            catch (Exception e)
            {
                // Unlike the other methods, items can already be non-null here: if the request
                // succeeded but the Barrel write threw, the fetched data is kept and
                // GetExceptionMessage adds the error to it.
                if (items == null)
                    items = new ApiResult<List<Playlist>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Loads the featured playlist page for the given page index. The server receives fixed
        /// caps of 3 banners and 4 categories and the isFeatured flag. Callers cannot change these
        /// values.
        /// </summary>
        public async Task<ApiResult<List<FeaturedPlaylistsDto>>> GetFeaturedPlaylists(int pageIndex)
        {
            ApiResult<List<FeaturedPlaylistsDto>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // The hard-coded limits travel as query values, so raising or lowering
                        // them means editing this object. The result is deserialized into
                        // FeaturedPlaylistsDto entries.
                        return await cli.Request().AppendPathSegment("api/v3/video/PlaylistUnits").SetQueryParams(new
                        {
                            pageIndex,
                            maxNumberOfBanners = 3,
                            maxNumberOfCategories = 4,
                            isFeatured = true
                        }, NullValueHandling.Ignore).GetJsonAsync<ApiResult<List<FeaturedPlaylistsDto>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<FeaturedPlaylistsDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Searches playlists on the same path GetAllPlaylistAsync uses. A null searchText is left
        /// out of the query by NullValueHandling.Ignore. For example, (null, 1) sends only
        /// pageIndex=1, and the response is not cached.
        /// </summary>
        public async Task<ApiResult<List<Playlist>>> SearchPlaylists(string searchText, int pageIndex)
        {
            ApiResult<List<Playlist>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request().AppendPathSegment("api/v3/video/Playlists").SetQueryParams(new
                        {
                            searchText,
                            pageIndex
                        }, NullValueHandling.Ignore).GetJsonAsync<ApiResult<List<Playlist>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<Playlist>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Fetches one playlist's units by page. The response is a single PlaylistUnitsDto, not a
        /// list, so paging details come back inside that object.
        /// </summary>
        public async Task<ApiResult<PlaylistUnitsDto>> GetPlaylistAsync(int playlistId, int pageIndex)
        {
            ApiResult<PlaylistUnitsDto> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // playlistId is interpolated into the path. For example, (12, 0) requests
                        // api/v3/video/Playlists/12/Units?pageIndex=0.
                        return await cli.Request().AppendPathSegment($"api/v3/video/Playlists/{playlistId}/Units").SetQueryParams(new
                        {
                            pageIndex,
                        }, NullValueHandling.Ignore).GetJsonAsync<ApiResult<PlaylistUnitsDto>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<PlaylistUnitsDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Fetches one video unit by id as a UnitDto. It sends no query parameters.
        /// </summary>
        public async Task<ApiResult<UnitDto>> GetVideoAsync(int unitId)
        {
            ApiResult<UnitDto> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // The id is the only variable part of the URL. A missing unit comes back
                        // as a non-success status, which reaches the catch rather than the retry
                        // unless it is a 401.
                        return await cli.Request().AppendPathSegment($"api/v3/video/Units/{unitId}").GetJsonAsync<ApiResult<UnitDto>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<UnitDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Lists the download sources for a unit. The path segment casing here is lower-case
        /// units/downloads, while the neighbouring calls use Units.
        /// </summary>
        public async Task<ApiResult<List<DownloadSourceDto>>> GetVideoDownloads(int unitId)
        {
            ApiResult<List<DownloadSourceDto>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request().AppendPathSegment($"api/v3/video/units/{unitId}/downloads").GetJsonAsync<ApiResult<List<DownloadSourceDto>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<DownloadSourceDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Requests the suggestions list for the given unit. The result uses the same Unit type as
        /// the featured and search calls, so one list view can render all three.
        /// </summary>
        public async Task<ApiResult<List<Unit>>> GetSuggestedVideoAsync(int unitId)
        {
            ApiResult<List<Unit>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request().AppendPathSegment($"api/v3/video/Units/{unitId}/Suggestions").GetJsonAsync<ApiResult<List<Unit>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<Unit>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Loads banners for a code that the caller supplies. The code is concatenated directly
        /// after Banner/ in the path.
        /// </summary>
        public async Task<ApiResult<List<Banner>>> GetVideoBannerAsync(string bannerCode)
        {
            ApiResult<List<Banner>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // bannerCode is appended as text with no check, so a null or empty code
                        // requests the bare Banner/ path.
                        return await cli.Request().AppendPathSegment("api/v3/video/Banner/" + bannerCode).GetJsonAsync<ApiResult<List<Banner>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<Banner>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Loads the home-screen banners from a fixed path and returns them as HomeBanner items. It
        /// differs from GetVideoBannerAsync, which takes a banner code.
        /// </summary>
        public async Task<ApiResult<List<HomeBanner>>> GetHomeBannersAsync()
        {
            ApiResult<List<HomeBanner>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request().AppendPathSegment($"api/v3/video/home/banners").GetJsonAsync<ApiResult<List<HomeBanner>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<HomeBanner>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Searches video units by text and page. A null searchText is omitted from the query, so
        /// the server then receives only pageIndex on the same path GetVideoFeaturedAsync uses.
        /// </summary>
        public async Task<ApiResult<List<Unit>>> GetVideoSearchAsync(string searchText, int pageIndex)
        {
            ApiResult<List<Unit>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request()
                        .AppendPathSegment("api/v3/video/Units")
                        .SetQueryParams(new
                        {
                            searchText,
                            pageIndex
                        }
                        , NullValueHandling.Ignore)
                        .GetJsonAsync<ApiResult<List<Unit>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<Unit>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Posts a like for a unit and reports the outcome as a BaseErrorDto instead of throwing.
        /// This call uses the api/video prefix, not api/v3/video.
        /// </summary>
        public async Task<BaseErrorDto> PostLiked(int unitId)
        {
            try
            {
                // The response is the raw HTTP response, not deserialized JSON, because the switch
                // below needs its status code and body.
                var response = await Policy
                 .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                 .RetryAsync(1, async (exception, retryCount) =>
                 {
                     // check auth 
                     await CheckAuthRequired();
                 }).ExecuteAsync(async () =>
                 {
                     // AllowAnyHttpStatus stops Flurl throwing on error codes. A 401 therefore
                     // comes back as a normal response handled by the Unauthorized case below, and
                     // the retry filter does not see it.
                     using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus())
                     {
                         // The unit id travels in the path, so the JSON body is only a null
                         // payload.
                         return await cli.Request()
                          .AppendPathSegment($"api/video/like/{unitId}")
                          .PostJsonAsync(null);
                     }
                 });
                // Maps the status to a result. Only 200 counts as success, so any other 2xx, such
                // as 201 or 204, falls into default and is reported as an unknown error.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new BaseErrorDto() { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        {
                            // Reads the 400 body as text and expects an ApiResult<string> whose
                            // Result holds the server's message. If the body is empty or not JSON,
                            // deserializing or reading Result throws and the outer catch returns
                            // the connection message.
                            var _content = await response.Content.ReadAsStringAsync();
                            var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                            return new BaseErrorDto() { IsSucceed = false, ErrorMessage = _commonError.Result };
                        }
                    case HttpStatusCode.Unauthorized:
                        {
                            // Sets SignOut so the caller can end the session, and pairs it with a
                            // fixed message.
                            return new BaseErrorDto() { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                        }
                    default:
                        {
                            // Every status not listed above ends here with a fixed generic
                            // message.
                            return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                        }
                }
            }
            catch (Exception e)
            {
                var s = e.Message;
                // Any exception, such as a timeout, a network failure, or a bad 400 body, becomes
                // the same fixed failure result. The exception itself is not passed on.
                return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Fetches one page of comments for a unit, with the page size fixed at 20. For example,
        /// (7, 3) requests api/video/Comments/7?pageIndex=3&amp;pageSize=20.
        /// </summary>
        public async Task<ApiResult<List<CommentModel>>> GetCommentAsync(int unitId, int pageIndex)
        {
            ApiResult<List<CommentModel>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request()
                        .AppendPathSegment($"api/video/Comments/{unitId}")
                        .SetQueryParams(new
                        {
                            pageIndex,
                            pageSize = 20
                        }
                        , NullValueHandling.Ignore)
                        .GetJsonAsync<ApiResult<List<CommentModel>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<CommentModel>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Adds a comment to a unit. It follows the same status mapping as PostLiked, so callers
        /// get a BaseErrorDto and never an exception.
        /// </summary>
        public async Task<BaseErrorDto> PostCommentMessage(int unitId, string content)
        {
            try
            {
                var response = await Policy
                 .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                 .RetryAsync(1, async (exception, retryCount) =>
                 {
                     // check auth 
                     await CheckAuthRequired();
                 }).ExecuteAsync(async () =>
                 {
                     // AllowAnyHttpStatus turns error statuses into responses for the switch, so a
                     // 401 here never triggers the retry that calls CheckAuthRequired.
                     using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus())
                     {
                         // The comment text goes in the query string as text, not in the body, and
                         // Flurl URL-encodes it. A null content is dropped by
                         // NullValueHandling.Ignore, which leaves only the path.
                         return await cli.Request()
                          .AppendPathSegment($"api/video/Comment/{unitId}/Add")
                          .SetQueryParams(
                              new { text = content }
                          , NullValueHandling.Ignore)
                          .PostJsonAsync(null);
                     }
                 });
                // Same mapping as PostLiked: 200 succeeds, 400 returns the server's Result text,
                // 401 sets SignOut, and anything else returns the generic message.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new BaseErrorDto() { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        {
                            // A 400 body that is not an ApiResult<string> throws here and ends in
                            // the catch with the connection message rather than the server's text.
                            var _content = await response.Content.ReadAsStringAsync();
                            var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                            return new BaseErrorDto() { IsSucceed = false, ErrorMessage = _commonError.Result };
                        }
                    case HttpStatusCode.Unauthorized:
                        {
                            return new BaseErrorDto() { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                        }
                    default:
                        {
                            return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                        }
                }
            }
            catch (Exception e)
            {
                var s = e.Message;
                // Collapses every exception into one fixed message, so the caller cannot tell a
                // timeout from a malformed reply.
                return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Loads the lines of one subtitle track by its id. The response is a list of
        /// SubtitleContent entries, and no paging parameters are sent.
        /// </summary>
        public async Task<ApiResult<List<SubtitleContent>>> GetSubtitleContent(int subtitleId)
        {
            ApiResult<List<SubtitleContent>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request()
                        .AppendPathSegment($"api/v3/video/SubtitleContent/{subtitleId}")
                        .GetJsonAsync<ApiResult<List<SubtitleContent>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<SubtitleContent>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Lists exclusives in pages of 10. For example, pageIndex 2 requests
        /// api/v3/video/Exclusives?pageIndex=2&amp;pageSize=10.
        /// </summary>
        public async Task<ApiResult<List<Exclusive>>> GetExclusives(int pageIndex)
        {
            ApiResult<List<Exclusive>> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        return await cli.Request()
                        .AppendPathSegment($"api/v3/video/Exclusives")
                        .SetQueryParams(new { pageIndex, pageSize = 10 }, NullValueHandling.Ignore)
                        .GetJsonAsync<ApiResult<List<Exclusive>>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<Exclusive>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Fetches the playlists under one exclusive, 10 per page. origin is passed through as a
        /// query value, and NullValueHandling.Ignore leaves it out when it is null.
        /// </summary>
        public async Task<ApiResult<ExclusivePlaylist>> GetExclusivePlaylist(int id, string origin, int pageIndex)
        {
            ApiResult<ExclusivePlaylist> items = null;
            try
            {
                items = await Policy
                .Handle<FlurlHttpException>(e => e.Call.HttpStatus == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (exception, retryCount) =>
                {
                    // check auth 
                    await CheckAuthRequired();
                }).ExecuteAsync(async () =>
                {
                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30))
                    {
                        // The id goes in the path while pageIndex, pageSize and origin go in the
                        // query. The response is a single ExclusivePlaylist object, not a list.
                        return await cli.Request()
                        .AppendPathSegment($"api/v3/video/Exclusives/{id}/playlists")
                        .SetQueryParams(new { pageIndex, pageSize = 10, origin }, NullValueHandling.Ignore)
                        .GetJsonAsync<ApiResult<ExclusivePlaylist>>();
                    }
                });
                return items;
            }
            catch (Exception e)
            {
                // As in the other GET methods, any failure yields a new ApiResult carrying the
                // exception's message instead of a null result.
                if (items == null)
                    items = new ApiResult<ExclusivePlaylist>();
                items.GetExceptionMessage(e);
                return items;
            }
        }
    }
}

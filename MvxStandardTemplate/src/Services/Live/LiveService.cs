/*
 * Wraps the backend's activity, live-stream, chat, quiz and form endpoints as async calls that
 * catch their own exceptions and hand failures back as values. Each public method runs one HTTP
 * request inside a Polly policy: when a FlurlHttpException carries a 401, the policy awaits
 * ApiHelper.CheckAuthRequired and makes one more attempt. The outcome becomes an ApiResult or a
 * BaseErrorDto. Read calls let Flurl deserialize the body and send any exception through
 * GetExceptionMessage. Several write calls allow any status and map the status code themselves to
 * fixed user messages. The only shared state is the injected IAppSettings, whose tokens are read
 * when a request is built.
 */
using Flurl;
using Flurl.Http;
using MvvmCross;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Services.Live
{
    /// <summary>
    /// Every call builds its own client, sends the current bearer token and allows 30 seconds. A
    /// call refused with 401 Unauthorized is retried once after ApiHelper.CheckAuthRequired has
    /// run.
    /// </summary>
    public class LiveService : ILiveService
    {
        /// <summary>
        /// Holds the bearer tokens. AccountToken is used by most calls, and TempToken takes
        /// precedence in the two form calls. Nothing in this class writes to it.
        /// </summary>
        private readonly IAppSettings _appSettings;
        /// <summary>
        /// Expression-bodied, so AppConstants is read again on every access, and each client is
        /// built against whatever base URL it holds at that moment.
        /// </summary>
        static string Base_API_Url => AppConstants.AppTemplate.Base_API_Url;
        /// <summary>
        /// Only stores the interface reference. Later token changes made through that settings
        /// object are therefore seen by later calls without rebuilding the service.
        /// </summary>
        public LiveService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// Fetches one page of activities with onlyBuy fixed to true, so callers cannot turn that
        /// filter off. No page size is sent. The page index is passed through unchecked.
        /// </summary>
        public async Task<ApiResult<List<ActivityListDto>>> GetLivelistAsync(int pageIndex)
        {
            ApiResult<List<ActivityListDto>> items = null;
            try
            {
                // Only a FlurlHttpException with status 401 triggers the single retry. Any other
                // status, a timeout or a second 401 falls through to the catch block below.
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        // This runs between the first and second attempt. The second attempt sends
                        // whatever token is current once it returns.
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            // The token is read inside the delegate, so the retry attempt picks up
                            // a token refreshed by CheckAuthRequired. The client is disposed at
                            // the end of each attempt.
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                            // Unlike the other activity reads, this request sends no versioned
                            // accept header. GetJsonAsync throws FlurlHttpException for a
                            // non-success status, and that is what lets the 401 predicate above
                            // see it.
                            return await cli.Request("api/v2/activities")
                                             .SetQueryParams(new
                                             {
                                                 onlyBuy = true,
                                                 pageIndex = pageIndex
                                             }).GetJsonAsync<ApiResult<List<ActivityListDto>>>();
                        }
                        );
                return items;
            }
            catch (Exception e)
            {
                // Items is only assigned when ExecuteAsync returns, so it is always null here and
                // a fresh result is created. GetExceptionMessage then fills it from the exception.
                if (items == null)
                    items = new ApiResult<List<ActivityListDto>>();
                // The result starts fresh, so everything set on it comes from the exception. That
                // exception may be a second 401, a timeout, another failing status, a
                // deserialization error, or an exception thrown by CheckAuthRequired inside the
                // retry callback.
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Reads one activity by id. It uses the same path, versioned accept header and result type
        /// as GetActivityAsync. The only difference is that this method does not copy the token
        /// into a local first.
        /// </summary>
        public async Task<ApiResult<ActivityDto>> GetLiveAsync(int id)
        {
            ApiResult<ActivityDto> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        // Awaited before the second attempt starts. If it throws, Polly does not
                        // make that attempt, and the exception reaches the catch block below.
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                        // The id is formatted straight into the path. A zero or negative id is
                        // sent unchanged, and any error status it causes arrives as an exception.
                        return await cli.Request($"api/v2/activities/{id}")
                        .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                        .GetJsonAsync<ApiResult<ActivityDto>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<ActivityDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// The currentOrPast flag defaults to true. The page size defaults to 20 and is sent on
        /// every request.
        /// </summary>
        public async Task<ApiResult<List<ActivityListDto>>> GetActivitylistAsync(int pageIndex, bool? currentOrPast = true, int pageSize = 20)
        {
            ApiResult<List<ActivityListDto>> items = null;
            try
            {
                // The parameters are captured by the closure, so the retry after a 401 sends the
                // identical page index, page size and currentOrPast flag.
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                            // The accept header carries the API version, so the server picks the
                            // response shape by ApiHelper.ApiVersion.
                            return await cli.Request($"api/v2/activities")
                            .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                             .SetQueryParams(new
                             {
                                 pageIndex = pageIndex,
                                 pageSize = pageSize,
                                 currentOrPast = currentOrPast
                             }).GetJsonAsync<ApiResult<List<ActivityListDto>>>();
                        }
                        );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<ActivityListDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        public async Task<ApiResult<ActivityDto>> GetActivityAsync(int id)
        {
            ApiResult<ActivityDto> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        // The token is read per attempt, so the retry after a 401 uses the
                        // refreshed value.
                        string token = _appSettings.AccountToken;
                        // Same request as GetLiveAsync. Reading the token into a local changes
                        // nothing about which value each attempt sends.
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(token)
                           .WithTimeout(30);
                        return await cli.Request($"api/v2/activities/{id}")
                        .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                        .GetJsonAsync<ApiResult<ActivityDto>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<ActivityDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Asks for the subscription state of the live item with this id. Because a failure also
        /// returns an ApiResult&lt;bool&gt;, callers should check the result's success flag before
        /// trusting Result.
        /// </summary>
        public async Task<ApiResult<bool>> GetSubscriptionStatus(int id)
        {
            ApiResult<bool> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        string token = _appSettings.AccountToken;
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(token)
                           .WithTimeout(30);
                        // This is a GET on the same path that Subscribe posts to. Here it only
                        // reads the subscription state as a bool.
                        return await cli.Request($"/api/v2/live/{id}/subscribe")
                        .GetJsonAsync<ApiResult<bool>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                // Reached for a second 401, any other failing status or a timeout.
                // GetExceptionMessage alone decides what the caller learns.
                if (items == null)
                    items = new ApiResult<bool>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Posts an empty JSON object to the subscribe path with channel=app. AllowAnyHttpStatus is
        /// not set, so a 401 goes through the refresh-and-retry and any other failing status ends
        /// in GetExceptionMessage.
        /// </summary>
        public async Task<ApiResult<bool>> Subscribe(int id)
        {
            ApiResult<bool> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        string token = _appSettings.AccountToken;
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(token)
                           .WithTimeout(30);
                        // The "channel" value is the fixed non-null "app", so
                        // NullValueHandling.Remove never drops it and the query always carries it.
                        return await cli.Request($"/api/v2/live/{id}/subscribe")
                        .SetQueryParam("channel", "app", NullValueHandling.Remove)
                        .PostJsonAsync(new { })
                        .ReceiveJson<ApiResult<bool>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<bool>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Reads one page of photos for an activity. The page comes back as a single
        /// ActivityPhotoDto, not as a list. pageIndex is the only query value sent.
        /// </summary>
        public async Task<ApiResult<ActivityPhotoDto>> GetActivityPhotosAsync(int id, int pageIndex)
        {
            ApiResult<ActivityPhotoDto> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                            return await cli.Request($"api/v2/activities/{id}/photos")
                            .SetQueryParams(new
                            {
                                pageIndex = pageIndex
                            }).GetJsonAsync<ApiResult<ActivityPhotoDto>>();
                        }
                        );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<ActivityPhotoDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Returns a BaseErrorDto instead of an ApiResult. Only 204 No Content counts as success.
        /// </summary>
        public async Task<BaseErrorDto> PostActivityPhotosAsync(int id, string photoUrl)
        {
            try
            {
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            // Besides letting 401 through, AllowAnyHttpStatus means that only
                            // transport failures, such as a timeout or a refused connection, still
                            // throw, and they go to the catch block.
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                            .WithTimeout(30).AllowAnyHttpStatus();
                            // The photo URL is wrapped in a JSON object with a single photoUrl
                            // field. The string is not checked before it is sent.
                            return await cli.Request($"api/v2/activities/{id}/photos")
                            .PostJsonAsync(new
                            {
                                photoUrl = photoUrl
                            });
                        });
                // response is the raw response message, so the status is compared as an
                // HttpStatusCode and the body has to be read by hand in the one branch that needs
                // it.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto
                        {
                            IsSucceed = true,
                        };
                    // The 400 body is expected to be an ApiResult<string>, whose Result carries
                    // the message shown to the user. A body that does not parse as that JSON
                    // throws and ends in the catch block's connection message.
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        // An empty body is a separate case from bad JSON. DeserializeObject
                        // returns null without throwing, the Result read then throws, and the
                        // catch block gives the connection message.
                        ApiResult<string> _commonError = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = _commonError.Result,
                        };
                    // Reached only through AllowAnyHttpStatus. SignOut tells the caller to end the
                    // session, because no refresh-and-retry happens for this call.
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            SignOut = true,
                            ErrorMessage = "当前用户登录失效, 请重新登录"
                        };
                    // Every status other than 204, 400 and 401 is reported as an unknown failure.
                    // That includes 200 OK.
                    default:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = "未知异常，请稍后重试"
                        };
                }
            }
            catch (Exception e)
            {
                // The exception text is kept in a local only. The caller always gets the fixed
                // connection-error message.
                var message = e.Message;
                // Every exception, including one from the 400 branch's parsing, ends here with the
                // same message and no SignOut flag. A caller cannot tell a network failure from a
                // malformed error body.
                return new BaseErrorDto()
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }
        }

        /// <summary>
        /// Reads the setting for an id from the v3 im path. Unlike the v2 activity reads, it sends
        /// no versioned accept header.
        /// </summary>
        public async Task<ApiResult<SettingDto>> GetSetting(int id)
        {
            ApiResult<SettingDto> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                         return await cli.Request($"api/v3/im/setting/{id}")
                        .GetJsonAsync<ApiResult<SettingDto>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<SettingDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Reads one page of chat messages for a panel. onlySpeaker goes out as a query flag and
        /// pageIndex is passed through unchecked.
        /// </summary>
        public async Task<ApiResult<List<MessageDto>>> GetLiveChatMessage(int panelId, bool onlySpeaker, int pageIndex)
        {
            ApiResult<List<MessageDto>> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                        // The page size is fixed at 20 here. Only the page index and the speaker
                        // filter vary.
                        return await cli.Request($"api/v3/im/{panelId}")
                        .SetQueryParams(new
                        {
                            pageSize = 20,
                            pageIndex = pageIndex,
                            onlySpeaker = onlySpeaker
                        }).GetJsonAsync<ApiResult<List<MessageDto>>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                // Built the same way as the other read failures: a fresh ApiResult filled only
                // from the caught exception.
                if (items == null)
                    items = new ApiResult<List<MessageDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// All three blob fields are always sent inside blobDto, as nulls for a text-only message.
        /// Success here is 200 OK, unlike the photo post, which expects 204.
        /// </summary>
        public async Task<BaseErrorDto> PostChatMessage(int panelId, string message, string blobDisplayName, string blobUrl, string mediaTimeLength)
        {
            try
            {
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            // AllowAnyHttpStatus again. A 401 comes back through the switch below
                            // as a SignOut result, and the refresh in the retry callback does not
                            // run.
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                            .WithTimeout(30).AllowAnyHttpStatus();
                            // The three blob fields are nested under blobDto beside panelId and
                            // message. mediaTimeLength goes out as the caller's string with no
                            // conversion.
                            return await cli.Request("api/v3/im/send")
                            .PostJsonAsync(new
                            {
                                panelId = panelId,
                                message = message,
                                blobDto = new
                                {
                                    blobDisplayName = blobDisplayName,
                                    blobUrl = blobUrl,
                                    mediaTimeLength = mediaTimeLength,
                                }
                            });
                        });
                // Example: a 204 here falls to default and is reported as an unknown failure, the
                // opposite of PostActivityPhotosAsync, where 204 is the only success.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new BaseErrorDto
                        {
                            IsSucceed = true,
                        };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        // As in the photo post, a 400 body must be an ApiResult<string>. If it
                        // parses but Result is null, the caller gets a failure with a null
                        // ErrorMessage.
                        ApiResult<string> _commonError = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = _commonError.Result,
                        };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            SignOut = true,
                            ErrorMessage = "当前用户登录失效, 请重新登录"
                        };
                    default:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = "未知异常，请稍后重试"
                        };
                }
            }
            catch (Exception e)
            {
                var exceptionMessage = e.Message;
                return new BaseErrorDto()
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }
        }

        /// <summary>
        /// The collection id is a long, while the other ids in this class are int.
        /// </summary>
        public async Task<ApiResult<List<LiveQuizDto>>> GetQuizs(long quizCollectionId, int pageIndex)
        {
            ApiResult<List<LiveQuizDto>> items = null;
            try
            {
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                           .WithTimeout(30);
                        // The path uses the api/Quiz prefix rather than api/v2, and the full long
                        // id is formatted into it. pageIndex is the only query value.
                        return await cli.Request($"api/Quiz/quizcollections/{quizCollectionId}/quizs")
                        .SetQueryParams(new
                        {
                            pageIndex = pageIndex
                        }).GetJsonAsync<ApiResult<List<LiveQuizDto>>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<List<LiveQuizDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// The body of a 200 or 409 response is an ApiResult&lt;bool&gt;. Its Result is passed on
        /// as QuizFailed.
        /// </summary>
        public async Task<BaseErrorDto> PostChoice(int choiceId)
        {
            try
            {
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                            .WithTimeout(30).AllowAnyHttpStatus();
                            // Nothing meaningful is posted. The chosen answer is identified only
                            // by the id in the path.
                            return await cli.Request($"api/Quiz/answer/{choiceId}")
                            .PostJsonAsync(null);
                        });
                // Example: a 200 body whose Result is true gives IsSucceed true and QuizFailed
                // true. Callers must read QuizFailed, not IsSucceed, to learn how the answer went.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            string content_ok = await response.Content.ReadAsStringAsync();
                            // If the 200 body is empty, DeserializeObject returns null and reading
                            // Result throws. The answer is then reported as a connection error
                            // through the catch block, even though the server returned 200.
                            ApiResult<bool> result_ok = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<bool>>(content_ok);
                            return new BaseErrorDto
                            {
                                IsSucceed = true,
                                QuizFailed = result_ok.Result,
                            };
                        }
                    // A 409 Conflict, meaning the answer was already given, is also reported as
                    // IsSucceed = true. QuizFailed is still taken from the body.
                    case HttpStatusCode.Conflict:
                        {
                            //重复答题当作正确计算
                            string content_conflict = await response.Content.ReadAsStringAsync();
                            ApiResult<bool> result_conflict = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<bool>>(content_conflict);
                            return new BaseErrorDto
                            {
                                IsSucceed = true,
                                QuizFailed = result_conflict.Result,
                            };
                        }
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        ApiResult<string> _commonError = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = _commonError.Result,
                        };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            SignOut = true,
                            ErrorMessage = "当前用户登录失效, 请重新登录"
                        };
                    // Any other status, such as 404 or 500, gives the generic unknown-failure
                    // message.
                    default:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = "未知异常，请稍后重试"
                        };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                return new BaseErrorDto()
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }
        }

        /// <summary>
        /// The answer is posted as a bare JSON string, not wrapped in an object.
        /// </summary>
        public async Task<BaseErrorDto> PostSubjectiveQuizAnswer(int quizId, string myAnswer)
        {
            try
            {
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                            .WithTimeout(30).AllowAnyHttpStatus();
                            // The answer is serialized as a JSON string. Example: abc goes out as
                            // "abc", quotes included, with no field name around it.
                            return await cli.Request($"api/Quiz/answerSubjective/{quizId}")
                            .PostJsonAsync(myAnswer);
                        });
                // Success is 200 here, as in PostChatMessage. A 204 would land in default and be
                // reported as a failure.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new BaseErrorDto
                        {
                            IsSucceed = true,
                        };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        ApiResult<string> _commonError = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = _commonError.Result,
                        };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            SignOut = true,
                            ErrorMessage = "当前用户登录失效, 请重新登录"
                        };
                    default:
                        return new BaseErrorDto()
                        {
                            IsSucceed = false,
                            ErrorMessage = "未知异常，请稍后重试"
                        };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                return new BaseErrorDto()
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }
        }

        /// <summary>
        /// 获取form_id对应表单 （无需登录即可访问）
        /// </summary>
        /// <param name="formId"></param>
        /// <param name="contentId"></param>
        /// <param name="contentType">用户所属类商品类型</param>
        /// <returns></returns>
        public async Task<ApiResult<SignupTableOutputDto>> GetFormV2(int formId, int? contentId, ItemType? contentType)
        {
            ApiResult<SignupTableOutputDto> items = null;
            try
            {
                // A temporary token, when present, is preferred over the account token, so the
                // form can be fetched without a full sign-in. The token is read once before the
                // policy, so both attempts send the same value.
                string token = _appSettings.TempToken ?? _appSettings.AccountToken;
                items = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                    async () =>
                    {
                        using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(token)
                           .WithTimeout(30);
                        // The form id goes into the path before the onboard suffix. The submit
                        // call puts onboard before the id, so the two paths are not
                        // interchangeable.
                        string url = $"api/forms/{formId}/onboard";
                        // The query string is added only when both contentType and contentId are
                        // present. With either one missing, the bare form URL is requested.
                        // Example: contentType 2 and contentId 15 give
                        // "?contentType=2&contentId=15".
                        if (contentType.HasValue && contentId.HasValue) {
                            url += $"?contentType={(int)contentType.Value}&contentId={contentId.Value}";
                        }
                        // The whole string, query included, is passed to Request as one piece. The
                        // versioned accept header is added as in the activity reads.
                        return await cli.Request(url)
                        .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                        .GetJsonAsync<ApiResult<SignupTableOutputDto>>();
                    }
                    );
                return items;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<SignupTableOutputDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Submits form answers and returns the server's status as a SignupStatus inside an
        /// ApiResult, with failures described in ErrorDto. questions and answers are sent as
        /// separate lists, and their lengths are not compared here.
        /// </summary>
        public async Task<ApiResult<SignupStatus>> OnBoardSubmit(int formId, int? contentId, ItemType? contentType, List<string> questions, List<string> answers)
        {
            try
            {
                // As in GetFormV2, the token is taken once before the policy, preferring
                // TempToken.
                string token = _appSettings.TempToken ?? _appSettings.AccountToken;
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            // AllowAnyHttpStatus again. A 401 comes back through the switch with
                            // SignOut set, and the retry callback is not run for it.
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(token)
                           .WithTimeout(30).AllowAnyHttpStatus();
                            // contentType is sent as the enum's integer written as a string, or
                            // null, while contentId stays a nullable number. Example: a
                            // contentType whose value is 3 is sent as "3".
                            return await cli.Request($"api/forms/onboard/{formId}")
                            .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                            .PostJsonAsync(new
                            {
                                contentType = contentType.HasValue ? ((int)contentType.Value).ToString() : null,
                                contentId = contentId,
                                questions = questions,
                                answers = answers,
                            });
                        });
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    // 200 and 204 are handled alike. The body is read as a plain integer. An empty
                    // 204 body or non-numeric text leaves status at 0, which is then cast to
                    // SignupStatus.
                    case HttpStatusCode.NoContent:
                        {
                            string contentString = await response.Content.ReadAsStringAsync();
                            // Example: a body of 5 gives status 5 and a Result of (SignupStatus)5.
                            // A JSON-quoted "5" does not parse, because TryParse does not strip
                            // quotes, so status stays 0.
                            int.TryParse(contentString, out int status);
                            // Success is set to true even when parsing failed, so a status of 0 is
                            // still reported as success.
                            return new ApiResult<SignupStatus>
                            {
                                Success = true,
                                Result = (SignupStatus)status,
                            };
                        }
                    // Unlike the BaseErrorDto methods, IsSucceed is not set on this ErrorDto. The
                    // outer Success flag carries the failure.
                    case HttpStatusCode.Unauthorized:
                        return new ApiResult<SignupStatus>
                        {
                            Success = false,
                            ErrorDto = new BaseErrorDto()
                            {
                                SignOut = true,
                                ErrorMessage = "当前用户登录失效, 请重新登录"
                            }
                        };
                    case HttpStatusCode.BadRequest:
                        var _contentString = await response.Content.ReadAsStringAsync();
                        // Falls back to the unknown-failure text when Result is null. An empty
                        // body instead leaves _commonErrorString null, and the exception that
                        // follows lands in the catch block.
                        ApiResult<string> _commonErrorString = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult<string>>(_contentString);
                        return new ApiResult<SignupStatus>
                        {
                            Success = false,
                            ErrorDto = new BaseErrorDto()
                            {
                                ErrorMessage = _commonErrorString.Result ?? "未知异常，请稍后重试",
                            }
                        };
                    default:
                        return new ApiResult<SignupStatus>
                        {
                            Success = false,
                            ErrorDto = new BaseErrorDto()
                            {
                                ErrorMessage = "未知异常，请稍后重试"
                            }
                        };
                }
            }
            catch (Exception)
            {
                // The exception is discarded. Every transport or parsing failure becomes the fixed
                // connection message with Success set to false.
                return new ApiResult<SignupStatus>
                {
                    Success = false,
                    ErrorDto = new BaseErrorDto()
                    {
                        ErrorMessage = "服务器连接异常，请稍后重试"
                    }
                };
            }
        }

        /// <summary>
        /// The broadcast start returns the RTMP target. Because AllowAnyHttpStatus is not set, a
        /// failing status throws and ends in the catch block.
        /// </summary>
        public async Task<ApiResult<RtmpModel>> StartLive(int id)
        {
            ApiResult<RtmpModel> items = null;
            try
            {
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                            .WithTimeout(30);
                            // Posts without a body object and lets Flurl deserialize the reply. A
                            // 401 is retried once, and any other failing status throws into the
                            // catch block.
                            return await cli.Request($"api/v2/activities/{id}/startlive")
                            .PostJsonAsync(null)
                            .ReceiveJson<ApiResult<RtmpModel>>();
                        });
                // The deserialized result is returned as is; items is used only in the catch path.
                return response;
            }
            catch (Exception e)
            {
                if (items == null)
                    items = new ApiResult<RtmpModel>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// StopLive deserializes the body straight into a BaseErrorDto, not into an ApiResult
        /// wrapper.
        /// </summary>
        public async Task<BaseErrorDto> StopLive(int id)
        {
            try
            {
                var response = await Policy
                    .Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(
                        async () => {
                            using var cli = new FlurlClient(Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken)
                            .WithTimeout(30);
                            // A 2xx body is read straight into BaseErrorDto, so IsSucceed and
                            // ErrorMessage hold whatever the server's JSON supplies.
                            return await cli.Request($"api/v2/activities/{id}/stoplive")
                            .PostJsonAsync(null)
                            .ReceiveJson<BaseErrorDto>();
                        });
                return response;
            }
            catch (Exception e)
            {
                // On failure the caller receives only the ErrorDto that GetExceptionMessage leaves
                // on a throwaway ApiResult.
                ApiResult<BaseErrorDto> items = new ApiResult<BaseErrorDto>();
                items.GetExceptionMessage(e);
                return items.ErrorDto;
            }
        }

        /// <summary>
        /// This holds the stream target handed back by StartLive.
        /// </summary>
        public class RtmpModel
        {
            /// <summary>
            /// The getter is private, so outside code reads the URL only through RTMPInfo, joined
            /// with the key.
            /// </summary>
            public string RtmpUrl { private get; set; }

            /// <summary>
            /// The stream key appended after the URL. RTMPInfo overwrites it with a fixed default
            /// when it is null or empty.
            /// </summary>
            public string RtmpKey { get; set; }

            /// <summary>
            /// Filled with the rest of the model, but RTMPInfo does not use it.
            /// </summary>
            public string Provider { get; set; }

            /// <summary>
            /// Read-only join of RtmpUrl and RtmpKey with a slash. It returns null when RtmpUrl is
            /// null, empty or whitespace, and in that case it leaves RtmpKey untouched.
            /// </summary>
            public string RTMPInfo
            {
                get
                {
                    if (string.IsNullOrWhiteSpace(RtmpUrl))
                        return null;
                    // Reading this property changes RtmpKey: an empty or null key is replaced with
                    // a fixed default. The key is not trimmed, so a whitespace-only key is kept.
                    if (string.IsNullOrEmpty(RtmpKey))
                    {
                        RtmpKey = "telvalin";
                    }
                    // Example: RtmpUrl U and RtmpKey K give U/K. No slash is trimmed, so an
                    // RtmpUrl of U/ gives U//K.
                    return $"{RtmpUrl}/{RtmpKey}";
                }
            }
        }
    }
}

/*
 * Wraps the question-and-answer endpoints of the app's HTTP API, each method sending one request
 * to a path under api/QA relative to AppConstants.AppTemplate.Base_API_Url. Every method runs its
 * request inside a Polly policy that catches a FlurlHttpException with status 401, awaits
 * ApiHelper.CheckAuthRequired, and tries once more with a fresh client that reads
 * _appSettings.AccountToken again. Read methods return an ApiResult parsed from the JSON body, and
 * on any exception return a new ApiResult passed through GetExceptionMessage. Write methods accept
 * any status code, map it to a BaseErrorDto with IsSucceed, SignOut and ErrorMessage, and catch
 * every exception in their body.
 */
using Flurl;
using Flurl.Http;
using Flurl.Http.Configuration;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using NullValueHandling = Flurl.NullValueHandling;
using Polly;
using Domain = MvxStandardTemplate.Services.Question;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Question
{
    /// <summary>
    /// The only state is the injected settings object, and each request builds and disposes its own
    /// FlurlClient, so the methods share nothing between calls and need no particular call order.
    /// </summary>
    public class QuestionService : IQuestionService
    {
        /// <summary>
        /// Supplies the bearer token, read inside each request lambda rather than cached, so if the
        /// token in the settings changes between the first attempt and the retry, the second
        /// request sends the new value.
        /// </summary>
        private readonly IAppSettings _appSettings;

        /// <summary>
        /// The settings object is fixed for the service's lifetime, while the token it holds is
        /// read again on every request.
        /// </summary>
        public QuestionService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// 获取公告/访谈提问
        /// </summary>
        /// <param name="panelId">公告/访谈 Id</param>
        /// <param name="pageIndex">页码，从 0 开始</param>
        /// <returns></returns>
        public async Task<ApiResult<List<Domain.Question>>> GetQuestions(int panelId, int pageIndex)
        {
            // Declared before the try so the catch can reach it; it is still null whenever an
            // exception arrives there, because it is assigned only after ExecuteAsync completes
            // and the method returns right after.
            ApiResult<List<Domain.Question>> items = null;
            try
            {
                // The filter matches only a FlurlHttpException whose call has status 401; other
                // statuses, timeouts and JSON parse failures go straight to the catch.
                // RetryAsync(1) allows one extra attempt, so at most two requests are sent, and if
                // the second also fails with 401 the exception goes on to the catch.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        // Runs between the failed first attempt and the retry; the retry can only
                        // succeed if the settings read by the next attempt then hold a usable
                        // token.
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30);
                        // Without AllowAnyHttpStatus, Flurl throws FlurlHttpException for a
                        // non-success status, which is what lets the 401 filter above see it. The
                        // page size is fixed at 50: for panelId 7 and pageIndex 2 this requests
                        // api/QA/Panels/7/Questions?index=2&size=50. WithTimeout(30) limits the
                        // call to 30 seconds.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Panels/{0}/Questions", panelId)).SetQueryParams(new { index = pageIndex, size = 50 }, NullValueHandling.Remove).GetJsonAsync<ApiResult<List<Domain.Question>>>();
                    });
                // Reached only when the request succeeded and the body parsed into the result
                // type.
                return items;
            }
            catch (Exception e)
            {
                // Builds an empty result so the caller receives an object instead of an exception
                // or null.
                items ??= new ApiResult<List<Domain.Question>>();
                // Hands the exception to the result's GetExceptionMessage; this is the only place
                // the failure reaches the caller.
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// 提交公告/访谈提问
        /// </summary>
        /// <param name="panelId">公告或访谈 Id</param>
        /// <param name="title">提问内容</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> PostQuestion(int panelId, string title)
        {
            /*
             * 成功 204
             * 登录失效 401
             * 非 API 服务器导致的其它错误（如查不到用户）500
             */
            try
            {
                // Same one-retry-on-401 policy as GetQuestions, but the client below uses
                // AllowAnyHttpStatus, so HTTP error codes come back as a response object and are
                // sorted by the switch instead of being thrown.
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                        // The anonymous object takes its property name from the variable, so the
                        // body is JSON of the form {"title":"..."}, posted to the same path
                        // GetQuestions reads from.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Panels/{0}/Questions", panelId)).PostJsonAsync(new
                        {
                            title//内容
                        });
                    });
                // For this endpoint only 204 counts as success; a 200 or any status not listed
                // falls to default.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    // SignOut tells the caller the session is no longer valid, on top of the
                    // failed flag.
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    // Covers 500 and every other unlisted status, including 400, since this method
                    // does not read an error body.
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Timeouts, network errors and any other exception all produce this same message,
                // so the result does not show which one occurred.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }
        /// <summary>
        /// 获取某个提问的回答列表
        /// </summary>
        /// <param name="questionId">问题 Id</param>
        /// <param name="pageIndex">页码，从 0 开始</param>
        /// <returns></returns>
        public async Task<ApiResult<AnswerDto>> GetAnswers(int questionId, int pageIndex)
        {
            // Same pattern as GetQuestions, but the payload is a single AnswerDto wrapped in
            // ApiResult, not a list.
            ApiResult<AnswerDto> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   })
                   .ExecuteAsync(async () =>
                   {
                       using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30);
                       // For questionId 12 and pageIndex 0 this requests
                       // api/QA/Questions/12/Answers?index=0&size=50; a non-success status throws
                       // and reaches the 401 filter or the catch.
                       return await cli.Request().AppendPathSegment(string.Format("api/QA/Questions/{0}/Answers", questionId)).SetQueryParams(new { index = pageIndex, size = 50 }, NullValueHandling.Remove).GetJsonAsync<ApiResult<AnswerDto>>();

                   });

                return items;
            }
            catch (Exception e)
            {
                // Same fallback as GetQuestions: a new empty result carrying the exception.
                items ??= new ApiResult<AnswerDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// 回答提问
        /// </summary>
        /// <returns></returns>
        public async Task<BaseErrorDto> PostAnswer(int questionId, string content)
        {
            try
            {
                /*
                 * 成功 200/204
                 * 自已不能回答自已 400（自己不能回答自己的问题）
                 * 单位未绑定 400（当前用户的单位不在本次活动的可回答课题里）
                 * 内容违规 400（内容含敏感词汇等）
                 * 登录失效 401
                 * 非 API 服务器导致的其它错误（如查不到用户）500
                 */
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                   .RetryAsync(1, async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   })
                   .ExecuteAsync(async () =>
                   {
                       using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                       // Posts JSON of the form {"content":"..."} to the same path GetAnswers
                       // reads from.
                       return await cli.Request().AppendPathSegment(string.Format("api/QA/Questions/{0}/Answers", questionId)).PostJsonAsync(new
                       {
                           content//内容
                       });
                   });
                // Unlike PostQuestion, both 200 and 204 count as success here, and a 400 is read
                // for the server's reason instead of getting the generic message.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK://请求成功，并返回空
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        // The body is read only for 400, because only that status is expected to
                        // carry a readable reason.
                        string _content = await response.Content.ReadAsStringAsync();
                        // Expects the error JSON in ApiResult<string> shape with the reason in
                        // Result; if the body cannot be read that way, the exception goes to the
                        // catch below and the connection-error message is returned.
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        // The server's text becomes ErrorMessage unchanged, so the caller shows
                        // whatever wording the API sends.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 获取某个课题组下的提问
        /// </summary>
        /// <param name="unitId">课题组 Id</param>
        /// <param name="pageIndex">页码，从 0 开始</param>
        /// <returns></returns>
        public async Task<ApiResult<List<Domain.Question>>> GetUnitQuestions(int unitId, int pageIndex)
        {
            // Same structure as GetQuestions, keyed by a unit id in place of a panel id.
            ApiResult<List<Domain.Question>> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30);
                        // For unitId 3 and pageIndex 1 this requests
                        // api/QA/Units/3/Questions?index=1&size=50.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Units/{0}/Questions", unitId)).SetQueryParams(new { index = pageIndex, size = 50 }, NullValueHandling.Remove).GetJsonAsync<ApiResult<List<Domain.Question>>>();
                    });
                return items;
            }
            catch (Exception e)
            {
                items ??= new ApiResult<List<Domain.Question>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// 提交课题组提问
        /// </summary>
        /// <param name="unitId">课题组 Id</param>
        /// <param name="title">提问内容</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> PostUnitQuestion(int unitId, string title)
        {
            /*
             * 成功 204
             * 登录失效 401
             * 非 API 服务器导致的其它错误（如查不到用户）500
             */
            try
            {
                // Same 401 policy; with AllowAnyHttpStatus on the client, statuses are handled by
                // the switch below.
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                        // Body is {"title":"..."} posted to the unit's question list, the path
                        // GetUnitQuestions reads.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Units/{0}/Questions", unitId)).PostJsonAsync(new
                        {
                            title//内容
                        });
                    });
                // As in PostQuestion, only 204 is success and a 400 is not parsed, so it gets the
                // generic unknown-error message.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        // Any status except 204 and 401 ends here, 400 and 500 included.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Any thrown exception, parse and network failures alike, yields this single
                // message.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 给某个问题点赞 /取消点赞
        /// </summary>
        /// <param name="questionId">问题 Id</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> VoteQuestion(int questionId)
        {
            try
            {
                /*
                 * 成功 204
                 * 自已不能点赞自已 400（自己不能给自己的问题点赞）
                 * 登录失效 401
                 * 非 API 服务器导致的其它错误（如查不到用户）500
                 */
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   })
                   .ExecuteAsync(async () =>
                   {
                       using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                       // Passes null as the body object; the question id in the path, e.g.
                       // api/QA/Questions/12, is the only input. The same path takes a PATCH in
                       // UpdateQuestion.
                       return await cli.Request().AppendPathSegment(string.Format("api/QA/Questions/{0}", questionId)).PostJsonAsync(null);
                   });
                // Only 204 is success; a 400 is parsed for the server's reason, and 401 sets
                // SignOut.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    // If the 400 body is not valid ApiResult<string> JSON, the exception lands in
                    // the catch and the connection-error message replaces the server's reason.
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Like the other write methods, any exception is turned into a failed result
                // instead of being rethrown.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 给某个回答点赞 /取消点赞
        /// </summary>
        /// <param name="answerId">回答 Id</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> VoteAnswer(int answerId)
        {
            try
            {
                /*
                 * 成功 204
                 * 自已不能点赞自已 400（自己不能给自己的回答点赞）
                 * 登录失效 401
                 * 非 API 服务器导致的其它错误（如查不到用户）500
                 */
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                   .RetryAsync(1, async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   })
                   .ExecuteAsync(async () =>
                   {
                       using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                       // Passes null as the body object to api/QA/Answers/{answerId}, the same
                       // path UpdateAnswer patches.
                       return await cli.Request().AppendPathSegment(string.Format("api/QA/Answers/{0}", answerId)).PostJsonAsync(null);
                   });
                // Same mapping as VoteQuestion: 204 success, 400 parsed for a reason, 401
                // sign-out, anything else generic.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        // Result of the parsed error body is used as the message shown to the
                        // user.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 更新回答内容（我的回答）
        /// </summary>
        /// <param name="answerId">回答 Id</param>
        /// <param name="content">回答内容</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> UpdateAnswer(int answerId, string content)
        {
            try
            {
                /*
                 * 成功 204
                 * 不是本人回答的 400（不能更新其他用户的回答）
                 * 登录失效 401
                 * 非 API 服务器导致的其它错误（如查不到用户）500
                 */
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                   .RetryAsync(1, async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   })
                   .ExecuteAsync(async () =>
                   {
                       using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                       // PATCH sends only the content field, as {"content":"..."}, to the answer's
                       // own path.
                       return await cli.Request().AppendPathSegment(string.Format("api/QA/Answers/{0}", answerId)).PatchJsonAsync(new
                       {
                           content//内容
                       });
                   });
                // Only 204 is success here; a 200 falls to the default branch.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        // Passes the server's reason through, such as the refusal noted above for
                        // another user's answer.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 更新提问
        /// </summary>
        /// <param name="questionId">问题 Id</param>
        /// <param name="title">提问内容</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> UpdateQuestion(int questionId, string title)
        {
            /*
             * 成功 204
             * 不是本人提问的 403（不能更新其他用户的提问）
             * 登录失效 401
             * 非 API 服务器导致的其它错误（如查不到用户）500
             */
            try
            {
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                        // PATCH to api/QA/Questions/{questionId} with a body of the form
                        // {"title":"..."}.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Questions/{0}", questionId)).PatchJsonAsync(new
                        {
                            title//内容
                        });
                    });
                // The switch handles 400 but not 403, so a 403 response reaches the default branch
                // and yields the generic unknown-error message.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        // 401 here means the one-retry policy above did not produce a success,
                        // since the status came back as a response.
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 我的提问
        /// </summary>
        /// <param name="pageIndex">页码，从 0 开始</param>
        /// <param name="searchText">关键词</param>
        /// <returns></returns>
        public async Task<ApiResult<List<Domain.Question>>> GetMineQuestions(int pageIndex, string searchText = null)
        {
            // Same fallback shape as the other list readers; the search text is optional.
            ApiResult<List<Domain.Question>> items = null;
            try
            {
                // Same 401 retry as the other read methods; only a thrown FlurlHttpException with
                // 401 triggers it.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30);
                        // No size parameter is sent, so the page size is set by the server.
                        // NullValueHandling.Remove drops search when searchText is null: pageIndex
                        // 0 with no search gives ?index=0, and with "abc" gives
                        // ?search=abc&index=0.
                        return await cli.Request().AppendPathSegment("api/QA/Me/Questions").SetQueryParams(new { search = searchText, index = pageIndex }, NullValueHandling.Remove).GetJsonAsync<ApiResult<List<Domain.Question>>>();
                    });
                return items;
            }
            catch (Exception e)
            {
                // The caller gets an empty result carrying the exception in place of a list.
                items ??= new ApiResult<List<Domain.Question>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// AskMe 提问
        /// </summary>
        /// <param name="pageIndex">页码，从 0 开始</param>
        /// <param name="searchText">关键词 </param>
        /// <returns></returns>
        public async Task<ApiResult<List<Domain.Question>>> GetAskMeQuestions(int pageIndex, string searchText = null)
        {
            // Mirrors GetMineQuestions, reading a different list of questions.
            ApiResult<List<Domain.Question>> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30);
                        // Same query shape as GetMineQuestions: search is left out when null, and
                        // no size is sent.
                        return await cli.Request().AppendPathSegment("api/QA/AskMe/Questions").SetQueryParams(new { search = searchText, index = pageIndex }, NullValueHandling.Remove).GetJsonAsync<ApiResult<List<Domain.Question>>>();
                    });
                return items;
            }
            catch (Exception e)
            {
                // Same fallback as the other read methods.
                items ??= new ApiResult<List<Domain.Question>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// 我的回答
        /// </summary>
        /// <param name="pageIndex">页码，从 0 开始</param>
        /// <param name="searchText">关键词</param>
        /// <returns></returns>
        public async Task<ApiResult<List<AnswerDto>>> GetMineAnswer(int pageIndex, string searchText = null)
        {
            // Unlike GetAnswers, which returns one AnswerDto, this returns a list of AnswerDto
            // items.
            ApiResult<List<AnswerDto>> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30);
                        // Requests api/QA/Me/Answers with the optional search text and the page
                        // index only.
                        return await cli.Request().AppendPathSegment("api/QA/Me/Answers").SetQueryParams(new { search = searchText, index = pageIndex }, NullValueHandling.Remove).GetJsonAsync<ApiResult<List<AnswerDto>>>();
                    });
                return items;
            }
            catch (Exception e)
            {
                // On any failure the caller gets an empty list result carrying the exception.
                items ??= new ApiResult<List<AnswerDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// 标记提问为已答
        /// </summary>
        /// <param name="questionId">问题 Id</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> MarkAnswered(int questionId)
        {
            try
            {
                /*
                 * 成功 200
                 * 问题已经关闭（如 24 小时内未回复） 400（问题已经关闭，如 24 小时内未回复）
                 * 不是本人提出的问题 400（不是本人提出的问题）
                 * 登录失效 401
                 * 非 API 服务器导致的其它错误（如查不到用户）500
                 */
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                        // Passes null as the body object; for questionId 12 the path is
                        // api/QA/Questions/12/MarkAnswered.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Questions/{0}/MarkAnswered", questionId)).PostJsonAsync(null);
                    });
                // Accepts 200 or 204 as success; a 400 is parsed so the server's reason, such as a
                // closed question, reaches the caller.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK://请求成功，并返回空
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        // A missing or unreadable 400 body ends in the catch with the
                        // connection-error message.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Same catch-all result as the other write methods.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// 标记提问为忽略
        /// </summary>
        /// <param name="questionId">问题 Id</param>
        /// <returns></returns>
        public async Task<BaseErrorDto> MarkIgnored(int questionId)
        {
            try
            {
                /*
                 * 成功 200/会修改 IsIgnored 属性值为 true/false
                 * 问题已经有回复 400（已经有回复的问题不能被忽略）
                 * 不是本人提出的问题 400（不是本人提出的问题）
                 * 登录失效 401
                 * 非 API 服务器导致的其它错误（如查不到用户）500
                 */
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {
                        using FlurlClient cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(30).AllowAnyHttpStatus();
                        // Passes null as the body object to
                        // api/QA/Questions/{questionId}/MarkIgnored.
                        return await cli.Request().AppendPathSegment(string.Format("api/QA/Questions/{0}/MarkIgnored", questionId)).PostJsonAsync(null);
                    });
                // The result holds no question data, so the new IsIgnored value is not returned
                // here; the caller has to reload the question to see it.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK://请求成功，并返回空
                    case HttpStatusCode.NoContent://请求成功，并返回空
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        string _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        // 400 reasons, such as an already-answered question, are passed through
                        // unchanged.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Any exception, including a failed parse of the 400 body, ends here with the
                // generic connection message.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }
    }
}

/*
 * Wraps the conference API over Flurl. The four read calls share GetAsync, which turns any failure
 * into an ApiResult that carries the exception message. Subscribe posts a request and maps its
 * status code to a BaseErrorDto. Every attempt builds a fresh client on the base URL with the
 * account token as it is read at that moment and a 30-second timeout. As a result, a retry picks
 * up whatever token the auth check left behind.
 */
using Flurl;
using Flurl.Http;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using NullValueHandling = Flurl.NullValueHandling;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Conference
{
    public interface IConferenceService
    {
        Task<ApiResult<List<ConferenceListDto>>> GetConferencelistAsync(int page, int pageSize);
        Task<ApiResult<ConferenceDto>> GetConferenceDetailAsync(int id);
        Task<ApiResult<List<ConferenceCustomMenuItem>>> GetConferenceMenuAsync(int id);
        Task<ApiResult<HallDetailDto>> GetHallDetailAsync(int hallId);
        Task<BaseErrorDto> Subscribe(int id);
    }

    /// <summary>
    /// Conferences (Melmedex): list, detail with halls, custom menus, hall topics and sign-up.
    /// Like the other services, one retry on 401 after ApiHelper.CheckAuthRequired.
    /// </summary>
    public class ConferenceService : IConferenceService
    {
        private readonly IAppSettings _appSettings;

        public ConferenceService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// Page and size go into the query string. For example, page 2 and pageSize 20 give
        /// api/v3/conferences?page=2&amp;pageSize=20.
        /// </summary>
        public Task<ApiResult<List<ConferenceListDto>>> GetConferencelistAsync(int page, int pageSize)
            => GetAsync<List<ConferenceListDto>>("api/v3/conferences", new { page, pageSize });

        public Task<ApiResult<ConferenceDto>> GetConferenceDetailAsync(int id)
            => GetAsync<ConferenceDto>($"api/v3/conferences/{id}");

        public Task<ApiResult<List<ConferenceCustomMenuItem>>> GetConferenceMenuAsync(int id)
            => GetAsync<List<ConferenceCustomMenuItem>>($"api/v3/conferences/{id}/menus");

        public Task<ApiResult<HallDetailDto>> GetHallDetailAsync(int hallId)
            => GetAsync<HallDetailDto>($"api/v3/conferences/halls/{hallId}");

        /// <summary>
        /// Shared GET for the read calls. The path is appended to the base URL, the non-null
        /// properties of any query object become parameters, and the JSON body is read as
        /// ApiResult&lt;T&gt;.
        /// </summary>
        private async Task<ApiResult<T>> GetAsync<T>(string path, object query = null)
        {
            ApiResult<T> items = null;
            try
            {
                // Only a FlurlHttpException with status 401 is retried, and only once. Other HTTP
                // errors, timeouts and parse failures go straight to the catch.
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                items = await retryPolicy.ExecuteAsync(async () =>
                {
                    // The client is built inside the retried lambda, so the second attempt reads
                    // AccountToken again. The using statement disposes the client after each
                    // attempt.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .WithTimeout(30);
                    return await cli.Request()
                        .AppendPathSegment(path)
                        .SetQueryParams(query, NullValueHandling.Remove)
                        .GetJsonAsync<ApiResult<T>>();
                });
                return items;
            }
            catch (Exception e)
            {
                // Instead of throwing, the method returns a new result that holds the exception
                // message, so callers inspect the ApiResult rather than catching.
                items ??= new ApiResult<T>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Signs the user up for the conference. A 400 carries the server's message, which is
        /// "GoToSignupTablePage" when the conference's sign-up form must be filled first.
        /// </summary>
        public async Task<BaseErrorDto> Subscribe(int id)
        {
            try
            {
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                var response = await retryPolicy.ExecuteAsync(async () =>
                {
                    // AllowAnyHttpStatus keeps error codes from throwing, so the status is
                    // examined in the switch below.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(_appSettings.AccountToken)
                        .AllowAnyHttpStatus()
                        .WithTimeout(30);
                    return await cli.Request()
                        .AppendPathSegment($"api/v3/conferences/{id}/subscribe")
                        .PostJsonAsync(new { });
                });
                // 200 and 204 count as success. Any status not listed, such as 500, yields a
                // generic failure message.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto() { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        // The 400 body is read as ApiResult<string>, and its Result becomes the
                        // error message. A body that fails to parse throws and ends in the catch's
                        // connection message.
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(await response.Content.ReadAsStringAsync());
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        // A 401 is the only case that sets SignOut, together with a fixed message.
                        return new BaseErrorDto() { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception)
            {
                // Network errors, timeouts and JSON failures all return the same fixed failure
                // message with IsSucceed set to false.
                return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }
    }
}

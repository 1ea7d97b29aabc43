/*
 * Handles third-party sign-in: it fetches a provider's login URL, lists the available providers,
 * and exchanges an authorization code for login data on the separate auth API. Each call runs
 * through a Polly retry policy that awaits ApiHelper.CheckAuthRequired before each retry, and
 * every attempt builds a fresh FlurlClient with the stored token and a 30-second timeout. The two
 * login methods report the exception to App Center Crashes and map it to a user-facing message
 * themselves: timeouts first, then HTTP status codes, then anything else. The provider list uses
 * the shared GetExceptionMessage path instead. None of them rethrow from the catch, so callers
 * receive an ApiResult whose ErrorDto describes the failure.
 */
using Flurl.Http;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Services.Me;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.ThirdParty
{
    public class ThirdPartyService : IThirdPartyService
    {
        /// <summary>
        /// 获取第三方登录url
        /// </summary>
        /// <returns></returns>
        public async Task<ApiResult<string>> GetLoginUrl(string providerName)
        {
            ApiResult<string> items = null;
            try
            {
                // Retries exactly once, and only on a 401. A timeout, any other status or a second
                // 401 lands in the catch below.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                     .RetryAsync(1, async (exception, retryCount) =>
                                     {
                                         //重新获取身份验证
                                         await Helper.ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         // The provider name is interpolated into the middle of
                                         // the path, before log-in/url. The server returns the
                                         // login URL as the string result.
                                         return await cli.Request($"api/v3/auth-third-party/Providers/{providerName}/log-in/url").GetJsonAsync<ApiResult<string>>();
                                     });
                return items;
            }
            catch (Exception e)
            {
                // The exception is reported to App Center before it is mapped to a message.
                Crashes.TrackError(e);
                items ??= new ApiResult<string>();
                Crashes.TrackError(e);
                // FlurlHttpTimeoutException derives from FlurlHttpException, so it has to be
                // tested first. Swapping the two branches would send timeouts into the status
                // switch, where a call with no response has no status and would fall to the
                // generic message.
                if (e is FlurlHttpTimeoutException)
                {
                    // Every branch follows the same pattern: it creates a BaseErrorDto with the
                    // message, or it overwrites the message on an ErrorDto that already exists.
                    if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "链接超时, 请稍后重试" };
                    else items.ErrorDto.ErrorMessage = "链接超时, 请稍后重试";
                }
                else if (e is FlurlHttpException)
                {
                    var exception = e as FlurlHttpException;
                    if (exception == null)
                    {
                        if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试" };
                        else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                        return items;
                    }
                    // The response status picks the message. A 404 means the provider is not
                    // supported, a 401 is a failed login, and a 500 uses a translated server-error
                    // text. Anything else gets the generic retry-later message.
                    var ex = exception.Call.HttpStatus;
                    switch (ex)
                    {
                        case HttpStatusCode.NotFound:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "暂不支持此登录方式，请尝试其它登录方式" };
                            else items.ErrorDto.ErrorMessage = "暂不支持此登录方式，请尝试其它登录方式";
                            break;

                        case HttpStatusCode.Unauthorized:
                            // Only a newly created ErrorDto gets SignOut = true. When one already
                            // exists, just its message is replaced.
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { SignOut = true, ErrorMessage = "登录失败, 请重试" };
                            else items.ErrorDto.ErrorMessage = "登录失败, 请重试";
                            break;

                        case HttpStatusCode.InternalServerError:
                            // The text is looked up through TranslationHelper under the
                            // "ServerError" key, so it follows the app's translations instead of a
                            // fixed string.
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = Helper.TranslationHelper.Translate("ServerError") };
                            else items.ErrorDto.ErrorMessage = Helper.TranslationHelper.Translate("ServerError");
                            break;

                        default:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试" };
                            else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                            break;
                    }
                }
                else
                {
                    if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试" };
                    else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                }
                return items;
            }
        }

        /// <summary>
        /// 获取第三方登录列表
        /// </summary>
        /// <returns></returns>
        public async Task<ApiResult<List<ThirdPartyDto>>> GetProviders()
        {
            ApiResult<List<ThirdPartyDto>> items = null;
            try
            {
                // Unlike the other calls, this policy also handles 500 and allows two retries, so
                // up to three requests in total. CheckAuthRequired is awaited before each retry,
                // even when the failure was a server error.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized || r.Call.HttpStatus == HttpStatusCode.InternalServerError)
                                     .RetryAsync(2, async (exception, retryCount) =>
                                     {
                                         await Helper.ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         return await cli.Request($"api/v3/auth-third-party/Providers").GetJsonAsync<ApiResult<List<ThirdPartyDto>>>();
                                     });
                return items;
            }
            catch (Exception e)
            {
                // Failures here go through the shared GetExceptionMessage mapping, not the
                // per-status messages written in the two login methods.
                items ??= new ApiResult<List<ThirdPartyDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// 使用第三方登录
        /// </summary>
        /// <param name="providerName"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task<ApiResult<LoginDto>> LoginByThirdParty(string providerName, string code)
        {
            ApiResult<LoginDto> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                     .RetryAsync(1, async (exception, retryCount) =>
                                     {
                                         //如果是身份验证失败，要求重新获取身份验证
                                         await Helper.ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         // Targets AuthApiUrl instead of Base_API_Url and posts
                                         // the code as authCode. ReceiveJson then deserializes the
                                         // response body into ApiResult<LoginDto>.
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.AuthApiUrl).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         return await cli.Request("api/v1/aad/appauth")
                                             .PostJsonAsync(new { authCode = code })
                                             .ReceiveJson<ApiResult<LoginDto>>();
                                     });
                return items;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                items ??= new ApiResult<LoginDto>();
                Crashes.TrackError(e);
                // Uses the same mapping as GetLoginUrl, with two extra statuses: 409 asks the user
                // to contact an administrator, and 400 asks them to retry. The timeout test must
                // come before the FlurlHttpException test for the same inheritance reason.
                if (e is FlurlHttpTimeoutException)
                {
                    if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "链接超时, 请稍后重试" };
                    else items.ErrorDto.ErrorMessage = "链接超时, 请稍后重试";
                }
                else if (e is FlurlHttpException)
                {
                    var exception = e as FlurlHttpException;
                    if (exception == null)
                    {
                        if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试" };
                        else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                        return items;
                    }
                    var ex = exception.Call.HttpStatus;
                    switch (ex)
                    {
                        case HttpStatusCode.NotFound:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "暂不支持此登录方式，请尝试其它登录方式" };
                            else items.ErrorDto.ErrorMessage = "暂不支持此登录方式，请尝试其它登录方式";
                            break;

                        case HttpStatusCode.Conflict:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "登录失败，请联系管理员" };
                            else items.ErrorDto.ErrorMessage = "登录失败，请联系管理员";
                            break;

                        case HttpStatusCode.Unauthorized:
                            // As in GetLoginUrl, SignOut is set only when a new ErrorDto is
                            // created here.
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { SignOut = true, ErrorMessage = "登录失败, 请重试" };
                            else items.ErrorDto.ErrorMessage = "登录失败, 请重试";
                            break;

                        case HttpStatusCode.BadRequest:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "登录失败, 请重试" };
                            else items.ErrorDto.ErrorMessage = "登录失败, 请重试";
                            break;

                        case HttpStatusCode.InternalServerError:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = Helper.TranslationHelper.Translate("ServerError") };
                            else items.ErrorDto.ErrorMessage = Helper.TranslationHelper.Translate("ServerError");
                            break;

                        default:
                            if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试" };
                            else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                            break;
                    }
                }
                else
                {
                    if (items.ErrorDto == null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试" };
                    else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                }

                return items;
            }
        }
    }
}

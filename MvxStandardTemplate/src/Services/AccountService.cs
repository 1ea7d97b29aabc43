/*
 * Wraps the account, profile, content, notification and playback-tracking endpoints of one HTTP
 * API as async methods. Each method builds and disposes its own Flurl client with a 30 second
 * timeout. Sign-in and registration calls first get an application-level token from
 * AccessTokenAsync and send it as the bearer, making up to three attempts on timeouts and 401s.
 * Most user-level calls send the account token from the injected settings inside a Polly policy
 * that awaits ApiHelper.CheckAuthRequired before a single retry on a 401. Results come back as
 * ApiResult<T> with error details, as BaseErrorDto with IsSucceed and SignOut flags, or as a raw
 * HttpResponseMessage.
 */
using Acr.UserDialogs;
using Flurl;
using Flurl.Http;
using MvvmCross;
using Newtonsoft.Json;
using NullValueHandling = Flurl.NullValueHandling;
using Polly;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Services.Me;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Device = Xamarin.Forms.Device;
using IUserDialogs = Acr.UserDialogs.IUserDialogs;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// Holds no state of its own beyond the injected settings. Every Polly policy and every
    /// FlurlClient is created inside the method that uses it and thrown away afterwards, so
    /// concurrent calls share nothing but the settings object and the static AppConstants values
    /// they read.
    /// </summary>
    public class AccountService : IAccountService
    {
        /// <summary>
        /// Source of AccountToken, TempToken and ClientIp. The methods read these inside their
        /// retried delegates rather than caching them. A token replaced during CheckAuthRequired is
        /// therefore the one sent on the next attempt.
        /// </summary>
        private readonly IAppSettings _appSettings;

        /// <summary>
        /// The settings object is stored as given and is first used when a user-level method builds
        /// its request. A null one surfaces there as an exception that the method's own catch turns
        /// into an error result.
        /// </summary>
        public AccountService(IAppSettings appSettings)
        {
            // Only an assignment is made here, so constructing the service never touches the
            // network or the settings' values.
            _appSettings = appSettings;
        }

        /// <summary>
        /// Signs in with an application-level bearer token. It always returns an ApiResult: on
        /// failure ErrorDto holds a user-facing message and flags, and nothing is thrown for any
        /// HTTP or timeout error.
        /// </summary>
        public async Task<ApiResult<LoginDto>> LoginAsync(string userName, string password, string tenancyName = null)
        {
            // Created before the try so the catch always has an object to attach an ErrorDto to.
            // On success this instance is discarded and replaced by the server's deserialized
            // response, so none of its defaults reach the caller on that path.
            var items = new ApiResult<LoginDto>();
            try
            {
                // Up to 3 attempts (the first plus 2 retries), 2 seconds apart, and only for a
                // client timeout or a 401. Each attempt may use the full 30 second timeout, so the
                // worst case is about 3 × 30 + 2 × 2 = 94 seconds before the catch runs.
                items = await Policy.Handle<FlurlHttpTimeoutException>()
                        .Or<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                        .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                        .ExecuteAsync(async () => {
                            // A fresh application-level token is fetched inside the retried
                            // delegate, so every attempt signs in with a new token.
                            // AccessTokenAsync retries on its own too, so one sign-in can make up
                            // to 3 × 3 token requests.
                            var _result = await this.AccessTokenAsync();
                            // AccessTokenAsync reports failure through the Success flag of its
                            // returned ApiResult rather than by throwing. That flag is what
                            // decides here whether the sign-in request is sent at all.
                            if (_result.Success)
                            {
                                // A new client is created for each attempt and disposed when the
                                // attempt ends, so each retry carries the freshly fetched bearer
                                // and no headers carry over between attempts. No
                                // AllowAnyHttpStatus is set, so any non-2xx status throws
                                // FlurlHttpException, which the Or clause of the policy and the
                                // catch below both depend on.
                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                            .WithOAuthBearerToken(_result.Result.Token)
                                                            .WithTimeout(30))
                                {
                                    // The body field names (usernameOrEmailAddressOrPhoneNumber,
                                    // password, tenancyName) are the server's JSON contract. A
                                    // null tenancyName is still sent, serialized as null.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/auth/SignIn", fullyEncode: false)
                                                    .PostJsonAsync(new
                                                    {
                                                        usernameOrEmailAddressOrPhoneNumber = userName,
                                                        password = password,
                                                        tenancyName = tenancyName
                                                    })
                                                    .ReceiveJson<ApiResult<LoginDto>>();
                                }
                            }
                            else
                            {
                                // A plain Exception matches neither Handle nor Or, so a failed
                                // token fetch is not retried here. It goes straight to the catch
                                // and ends up as the generic unknown-error message.
                                throw new Exception();
                            }
                        });

                // Reached only when an attempt succeeded. The server's own ApiResult, with
                // whatever Success, Result and error fields it set, goes back unchanged.
                return items;
            }
            catch (Exception ex)
            {
                // The await threw before the assignment, so items still holds the instance made at
                // the top. It is only replaced if that reference is null.
                if(items is null)
                    items = new ApiResult<LoginDto>();

                // Every failure is reported to App Center before it is mapped, including status
                // codes that were never retried.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                // This test must come before the FlurlHttpException branch.
                // FlurlHttpTimeoutException derives from FlurlHttpException, so with the order
                // reversed a timeout would go into the status switch, match no case for lack of a
                // status, and get the generic message instead of the timeout one.
                if (ex is FlurlHttpTimeoutException)
                {
                    // Each branch either creates the error object or overwrites only the fields it
                    // cares about, keeping flags already present on an existing ErrorDto. The same
                    // create-or-update pattern repeats in every branch below.
                    if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "链接超时, 请稍后重试"};
                    else items.ErrorDto.ErrorMessage = "链接超时, 请稍后重试";
                }
                else if(ex is FlurlHttpException)
                {
                    var _ex = ex as FlurlHttpException;
                    if(_ex is null)
                    {
                        if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                        else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                        return items;
                    }

                    // HttpStatus is nullable. When a request fails before any response arrives,
                    // such as a connection or name-resolution error wrapped by Flurl, it is null,
                    // matches no case and ends in the default generic message.
                    switch (_ex.Call.HttpStatus)
                    {
                        // A 404 carries no message. It only sets TenancyRequired, so the caller
                        // can ask for a tenancy name and call again with tenancyName filled in.
                        case HttpStatusCode.NotFound:
                            // ErrorMessage stays unset on this path, so a caller that only shows
                            // ErrorMessage displays nothing here. It has to test TenancyRequired
                            // to react to the 404.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { TenancyRequired = true};
                            else items.ErrorDto.TenancyRequired = true;
                            break;
                        case HttpStatusCode.Unauthorized:
                            // A 401 that is still failing after the retries sets SignOut as well
                            // as the message, so the caller can end the local session.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录"};
                            else
                            {
                                items.ErrorDto.SignOut = true;
                                items.ErrorDto.ErrorMessage = "当前用户登录失效, 请重新登录";
                            }
                            break;
                        case HttpStatusCode.BadRequest:
                            // A 400 body is read as ApiResult<ChallengeErrorDto>. Its Result
                            // supplies the message, the email and phone validity flags and the
                            // tenant auth type. If the body does not parse to that shape, this
                            // throws inside the catch block and the exception leaves the method.
                            var _content = await _ex.Call.Response.Content.ReadAsStringAsync();
                            var _commonError = JsonConvert.DeserializeObject<ApiResult<ChallengeErrorDto>>(_content);
                            // The four fields are copied from Result with no conversion or
                            // defaulting, so the caller sees the server's values for the message,
                            // both validity flags and the auth type.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = _commonError.Result.Message, ValidEmail = _commonError.Result.IsValidEmail, ValidPhone = _commonError.Result.IsValidPhone, AuthType = _commonError.Result.TenantAuthType};
                            else
                            {
                                items.ErrorDto.ErrorMessage = _commonError.Result.Message;
                                items.ErrorDto.ValidEmail = _commonError.Result.IsValidEmail;
                                items.ErrorDto.ValidPhone = _commonError.Result.IsValidPhone;
                                items.ErrorDto.AuthType = _commonError.Result.TenantAuthType;
                            }
                                
                            break;
                        case HttpStatusCode.NotAcceptable:
                            // A 406 body is read as ApiResult<string>, and its Result string is
                            // shown to the user as it is.
                            var _contentString = await _ex.Call.Response.Content.ReadAsStringAsync();
                            var _commonErrorString = JsonConvert.DeserializeObject<ApiResult<string>>(_contentString);
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = _commonErrorString.Result};
                            else items.ErrorDto.ErrorMessage = _commonErrorString.Result;
                            break;
                        case HttpStatusCode.InternalServerError:
                            // A 500 is the one status in this switch whose text comes from
                            // TranslationHelper, under the ServerError key. The other cases use
                            // fixed literals that do not follow the app's language.
                            if(items.ErrorDto is null)  items.ErrorDto = new BaseErrorDto { ErrorMessage = TranslationHelper.Translate("ServerError")};
                            else items.ErrorDto.ErrorMessage = TranslationHelper.Translate("ServerError");
                            break;
                        case HttpStatusCode.PaymentRequired:
                        // 402, 403 and 405 are listed only to show they are known codes. They
                        // share the default generic message.
                        case HttpStatusCode.Forbidden:
                        case HttpStatusCode.MethodNotAllowed:
                        default:
                            // This case also covers any status not listed, such as 409 or 429, as
                            // well as a Flurl failure with no status at all.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                            else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                            break;
                    }
                }
                else
                {
                    // Any other exception type lands here with the generic message, including the
                    // plain Exception from the failed-token branch and a NullReferenceException.
                    // Unlike the Flurl branches, it sets no flags.
                    if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                    else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                }

                // The same object is returned from every error branch, carrying the one message or
                // flag set above.
                return items;
            }
        }

        /// <summary>
        /// Starts a registration or verification challenge for a user name, email or phone number.
        /// Errors map the same way as in LoginAsync, plus 409, which gets the translated
        /// RegisterConflictError text.
        /// </summary>
        public async Task<ApiResult<ChallengeDto>> GenerateCodeAsync(string userName, string countryCode = "", string tenancyName = null)
        {
            // The retry, token handling, error mapping and flags below mirror LoginAsync step for
            // step. Only the endpoint, the body and the added 409 case differ.
            var items = new ApiResult<ChallengeDto>();
            try
            {
                // At most three attempts, two seconds apart, each with a newly fetched application
                // token. A failed token fetch throws a plain Exception that this policy does not
                // retry, so it goes straight to the catch.
                items = await Policy.Handle<FlurlHttpTimeoutException>()
                            .Or<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                            .ExecuteAsync(async () => {
                                var _result = await this.AccessTokenAsync();
                                if (_result.Success)
                                {
                                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                                .WithOAuthBearerToken(_result.Result.Token)
                                                                .WithTimeout(30))
                                    {
                                        // countryCode goes out in the captchaId field. It defaults
                                        // to an empty string, which is sent as "" and not left
                                        // out.
                                        return await cli.Request()
                                                        .AppendPathSegment("api/v3/auth/reg/Challenge", fullyEncode: false)
                                                        .PostJsonAsync(new
                                                        {
                                                            tenancyName = tenancyName,
                                                            userNameOrEmailAddressOrPhoneNumber = userName,
                                                            captchaId = countryCode
                                                        })
                                                        .ReceiveJson<ApiResult<ChallengeDto>>();
                                    }
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            });

                // Returns the server's ApiResult<ChallengeDto> unchanged when an attempt
                // succeeded.
                return items;
            }
            catch (Exception ex)
            {
                if(items is null)
                    items = new ApiResult<ChallengeDto>();

                // The exception is logged before it is mapped, so expected outcomes such as a 404
                // or a 409 are also recorded as errors.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                // The timeout subclass is tested first for the same reason as in LoginAsync: it
                // would otherwise fall into the FlurlHttpException branch.
                if (ex is FlurlHttpTimeoutException)
                {
                    if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "链接超时, 请稍后重试"};
                    else items.ErrorDto.ErrorMessage = "链接超时, 请稍后重试";
                }
                else if(ex is FlurlHttpException)
                {
                    var _ex = ex as FlurlHttpException;
                    if(_ex is null)
                    {
                        if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                        else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                        return items;
                    }

                    switch (_ex.Call.HttpStatus)
                    {
                        // As in LoginAsync, the only output of a 404 is TenancyRequired. Passing
                        // tenancyName on the next call changes the body sent above.
                        case HttpStatusCode.NotFound:
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { TenancyRequired = true};
                            else items.ErrorDto.TenancyRequired = true;
                            break;
                        case HttpStatusCode.Unauthorized:
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录"};
                            else
                            {
                                items.ErrorDto.SignOut = true;
                                items.ErrorDto.ErrorMessage = "当前用户登录失效, 请重新登录";
                            }
                            break;
                        case HttpStatusCode.BadRequest:
                            // A 400 here uses the same ApiResult<ChallengeErrorDto> shape and
                            // field mapping as in LoginAsync. A body that does not fit throws
                            // inside the catch and leaves the method as an exception.
                            var _content = await _ex.Call.Response.Content.ReadAsStringAsync();
                            var _commonError = JsonConvert.DeserializeObject<ApiResult<ChallengeErrorDto>>(_content);
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = _commonError.Result.Message, ValidEmail = _commonError.Result.IsValidEmail, ValidPhone = _commonError.Result.IsValidPhone, AuthType = _commonError.Result.TenantAuthType};
                            else
                            {
                                items.ErrorDto.ErrorMessage = _commonError.Result.Message;
                                items.ErrorDto.ValidEmail = _commonError.Result.IsValidEmail;
                                items.ErrorDto.ValidPhone = _commonError.Result.IsValidPhone;
                                items.ErrorDto.AuthType = _commonError.Result.TenantAuthType;
                            }
                                
                            break;
                        // 409 is handled only here, not in LoginAsync, and maps to the translated
                        // conflict text.
                        case HttpStatusCode.Conflict:
                            // The conflict text comes from TranslationHelper under the
                            // RegisterConflictError key, so like ServerError it follows the app's
                            // language.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = TranslationHelper.Translate("RegisterConflictError")};
                            else items.ErrorDto.ErrorMessage = TranslationHelper.Translate("RegisterConflictError");
                            break;
                        case HttpStatusCode.InternalServerError:
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = TranslationHelper.Translate("ServerError")};
                            else items.ErrorDto.ErrorMessage = TranslationHelper.Translate("ServerError");
                            break;
                        case HttpStatusCode.PaymentRequired:
                        case HttpStatusCode.Forbidden:
                        default:
                            // This case covers 405, 406 and every unlisted status. A 406 has its
                            // own case in LoginAsync but not here, so its body is not read and the
                            // generic message is used.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                            else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                            break;
                    }
                }
                else
                {
                    if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                    else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                }

                return items;
            }
        }

        /// <summary>
        /// Completes the registration challenge identified by challengeId. Success is 204 only, so
        /// any other 2xx falls to the generic failure.
        /// </summary>
        public async Task<BaseErrorDto> RegisterAsync(int challengeId, string code, string password, bool allowAd)
        {
            try
            {
                // Here the retry is on the 401 response value, not on an exception, because
                // AllowAnyHttpStatus stops Flurl from throwing on error statuses. Timeouts still
                // arrive as exceptions and are retried as well.
                var response = await Policy.Handle<FlurlHttpTimeoutException>()
                            .OrResult<HttpResponseMessage>(r => r.StatusCode == HttpStatusCode.Unauthorized)
                            .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                            .ExecuteAsync(async () => {

                                // The token is fetched fresh on each attempt. A failed fetch
                                // throws a plain Exception that matches neither the timeout clause
                                // nor the 401 result clause, so it skips the retries and reaches
                                // the catch below.
                                var _result = await this.AccessTokenAsync();
                                if (_result.Success)
                                {
                                    // AllowAnyHttpStatus makes every status come back as a
                                    // response instead of an exception. Every failure other than a
                                    // timeout is then decided by the switch after the policy.
                                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                                .WithOAuthBearerToken(_result.Result.Token)
                                                                .AllowAnyHttpStatus()
                                                                .WithTimeout(30))
                                    {
                                        // challengeId is interpolated into the path, and with
                                        // fullyEncode false the text is appended as given. For
                                        // example, challengeId 42 posts to
                                        // api/v3/auth/reg/Complete/42.
                                        return await cli.Request()
                                                        .AppendPathSegment($"api/v3/auth/reg/Complete/{challengeId}", fullyEncode: false)
                                                        .PostJsonAsync(new
                                                        {
                                                            code = code,
                                                            password = password,
                                                            allowAd = allowAd
                                                        });
                                    }
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            });

                // The status code is checked only after the policy ends, so a 401 seen here has
                // already been tried 3 times.
                switch (response.StatusCode)
                {
                    // The success result carries only IsSucceed, with no message and no token, so
                    // a signed-in session does not come from this call.
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        // A 400 body is expected to be ApiResult<string>, whose Result is the
                        // server's message for the user.
                        var _content = await response.Content.ReadAsStringAsync();
                        // If the 400 body is empty or is not JSON of this shape, reading Result
                        // fails. The outer catch then reports the connection message instead of
                        // the server's text.
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    // A 401 can only reach this case after all three attempts returned 401.
                    // SignOut is set together with IsSucceed false.
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常, 请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Any exception that gets this far, such as a timeout left after the retries or a
                // failed token fetch, is reported as a connection error. It is not logged to App
                // Center here.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Sends the challenge code and new password. Status handling is the same as RegisterAsync:
        /// only 204 counts as success.
        /// </summary>
        public async Task<BaseErrorDto> ResetPasswordAsync(int challengeId, string code, string newPassword)
        {
            try
            {
                // Same policy as RegisterAsync: timeouts throw and are retried, and a 401 comes
                // back as a value and is retried. There are up to three attempts, two seconds
                // apart.
                var response = await Policy.Handle<FlurlHttpTimeoutException>()
                            .OrResult<HttpResponseMessage>(r => r.StatusCode == HttpStatusCode.Unauthorized)
                            .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                            .ExecuteAsync(async () => {

                                var _result = await this.AccessTokenAsync();
                                if (_result.Success)
                                {
                                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                                .WithOAuthBearerToken(_result.Result.Token)
                                                                .AllowAnyHttpStatus()
                                                                .WithTimeout(30))
                                    {
                                        // Posts to the same reg/Complete/{challengeId} path as
                                        // RegisterAsync, with newPassword in place of password and
                                        // allowAd.
                                        return await cli.Request()
                                                        .AppendPathSegment($"api/v3/auth/reg/Complete/{challengeId}", fullyEncode: false)
                                                        .PostJsonAsync(new
                                                        {
                                                            code = code,
                                                            newPassword = newPassword
                                                        });
                                    }
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        var _content = await response.Content.ReadAsStringAsync();
                        // Same ApiResult<string> expectation for a 400 as RegisterAsync. A body
                        // that does not fit ends in the catch with the connection message.
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    // IsSucceed is false and SignOut is true here, so a caller testing either flag
                    // sees a failure.
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常, 请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Same catch-all result as RegisterAsync. The exception text read above does not
                // become part of what the caller receives.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Reads the user's notification settings from the auth API with the account token.
        /// </summary>
        public async Task<ApiResult<NotificationDto>> GetSettings()
        {
            // Created non-null up front so the catch can call GetExceptionMessage on it even
            // though the awaited assignment never completed.
            var items = new ApiResult<NotificationDto>();
            try
            {
                // A 401 gets one retry, with ApiHelper.CheckAuthRequired awaited between the two
                // attempts. Timeouts and other statuses are not retried.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                // If CheckAuthRequired itself throws, Polly stops retrying. That
                                // exception, not the original 401, then reaches the catch below.
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                // _appSettings.AccountToken is read inside the delegate, so the
                                // retry sends whatever token value is current after
                                // CheckAuthRequired has run.
                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // GetJsonAsync throws on any non-2xx status. Only a 401
                                    // matches the policy, so a 404 or 500 skips the retry and goes
                                    // straight to the catch.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/auth/settings", fullyEncode: false)
                                                    .GetJsonAsync<ApiResult<NotificationDto>>();
                                }
                            });

                return items;
            }
            catch (Exception e)
            {
                // Failures are turned into a message by GetExceptionMessage on the result, so
                // callers check the ApiResult and never catch.
                if(items is null)
                    items = new ApiResult<NotificationDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Looks up a city for the client IP. Any failure returns an empty IpOutputDto, never null,
        /// and carries no error details.
        /// </summary>
        public async Task<IpOutputDto> GetCity()
        {
            // Starts as null, unlike the other readers. The catch swaps in an empty IpOutputDto,
            // so on the failure path callers get an object with default fields.
            IpOutputDto items = null;

            try
            {
                // A single retry on a 401, after CheckAuthRequired. Timeouts, other statuses and
                // parsing failures are not retried.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {
                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // ClientIp is sent as the ip query parameter, and
                                    // NullValueHandling.Remove drops that parameter entirely when
                                    // ClientIp is null. Passing false for isEncoded lets Flurl
                                    // encode the value. The POST is given a null body, so no
                                    // object fields are sent.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/auth/iptocity", fullyEncode: false)
                                                    .SetQueryParam("ip", _appSettings.ClientIp, false, NullValueHandling.Remove)
                                                    .PostJsonAsync(null)
                                                    .ReceiveJson<IpOutputDto>();
                                }
                            });

                return items;
            }
            catch (Exception)
            {
                // The exception is neither logged nor passed on, so a failed lookup looks the same
                // to the caller as an empty answer.
                if(items is null)
                    items = new IpOutputDto();

                return items;
            }
        }

        /// <summary>
        /// Searches images by tag, one page at a time. A null tag is dropped from the query, while
        /// pageIndex is an int and is always sent.
        /// </summary>
        public async Task<ApiResult<ImageDto>> GetImagesAsync(string tag, int pageIndex)
        {
            var items = new ApiResult<ImageDto>();
            try
            {
                // Same policy as GetSettings: one retry after CheckAuthRequired, and only for a
                // thrown 401.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // The query is built from an anonymous object. With tag "cats"
                                    // and pageIndex 2 the request is
                                    // api/image/search?query=cats&pageIndex=2. With a null tag it
                                    // is api/image/search?pageIndex=2. An empty-string tag is not
                                    // null, so it is still sent as an empty query value.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/image/search", fullyEncode: false)
                                                    .SetQueryParams(new
                                                    {
                                                        query = tag,
                                                        pageIndex = pageIndex,
                                                    }, NullValueHandling.Remove)
                                                    .GetJsonAsync<ApiResult<ImageDto>>();
                                }
                            });

                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<ImageDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Gets the application-level token by sending the app code and key, with no bearer header.
        /// The sign-in and registration calls depend on its Success flag.
        /// </summary>
        public async Task<ApiResult<TokenDto>> AccessTokenAsync()
        {
            var items = new ApiResult<TokenDto>();
            try
            {
                // The retry includes 401, so bad app credentials cost 3 attempts and 4 seconds of
                // waiting before the failure comes back.
                items = await Policy.Handle<FlurlHttpTimeoutException>()
                                .Or<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                                .ExecuteAsync(async () => {

                                    // No bearer header is set. This call produces the token that
                                    // the sign-in and registration methods then send.
                                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                                .WithTimeout(30))
                                    {
                                        // appCode and appKey come from AppConstants and identify
                                        // the app, not a user. The returned Result.Token is what
                                        // LoginAsync, GenerateCodeAsync, RegisterAsync,
                                        // ResetPasswordAsync and AutoLoginAsync put in their
                                        // bearer header.
                                        return await cli.Request()
                                                        .AppendPathSegment("api/token/ApplicationLevelToken", fullyEncode: false)
                                                        .PostJsonAsync(new
                                                        {

                                                            appCode = AppConstants.AppCode,
                                                            appKey = AppConstants.AppKey
                                                        })
                                                        .ReceiveJson<ApiResult<TokenDto>>();
                                    }
                                });

                // Success and Result come from the server's body. The callers in this class test
                // Success before reading Result.Token.
                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<TokenDto>();
                // Even on failure the returned object is non-null, so the callers' Success check
                // needs no null guard.
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Gets a tenant-level token using the fixed tenancy name and the tenant app code and key.
        /// Retry and failure handling match AccessTokenAsync.
        /// </summary>
        public async Task<ApiResult<TokenDto>> GetTenantTokenAsync()
        {
            var items = new ApiResult<TokenDto>();
            try
            {
                items = await Policy.Handle<FlurlHttpTimeoutException>()
                                .Or<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                                .ExecuteAsync(async () => {

                                    // Same client setup as AccessTokenAsync, with a 30 second
                                    // timeout and no bearer header.
                                    using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                                .WithTimeout(30))
                                    {
                                        // All three body fields are fixed AppTemplate constants,
                                        // so every call asks for a token for the same tenancy.
                                        // Apart from the endpoint, adding tenancyName is the only
                                        // difference from the application-token request.
                                        return await cli.Request()
                                                        .AppendPathSegment("api/token/TenantLevelToken", fullyEncode: false)
                                                        .PostJsonAsync(new
                                                        {
                                                            tenancyName = AppConstants.AppTemplate.TenancyName,
                                                            appCode = AppConstants.AppTemplate.TenantAppCode,
                                                            appKey = AppConstants.AppTemplate.TenantAppKey
                                                        })
                                                        .ReceiveJson<ApiResult<TokenDto>>();
                                    }
                                });

                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<TokenDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Reads the signed-in user's profile. The accept header carries the API version the server
        /// uses to pick the response shape.
        /// </summary>
        public async Task<ApiResult<UserDto>> GetUserProfileAsync()
        {
            var items = new ApiResult<UserDto>();
            try
            {
                // The policy is written without a line break but is the same single-retry policy
                // as GetSettings, triggered only by a thrown 401.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            }).ExecuteAsync(async () => {
                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // The accept header adds a v= media-type parameter; for
                                    // instance an ApiVersion of 3 produces application/json;v=3.
                                    // UpdateUserProfileAsync and OnBoard send the same header.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/User/Profile", fullyEncode: false)
                                                    .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                                                    .GetJsonAsync<ApiResult<UserDto>>();
                                }
                            });

                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<UserDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Saves the profile fields. Success is 200 here, unlike the 204 that the auth completion
        /// calls expect.
        /// </summary>
        public async Task<BaseErrorDto> UpdateUserProfileAsync(string name, string avatarUrl, string department, string title, string phoneNumber, string emailAddress, bool recieveAd)
        {
            try
            {
                // AllowAnyHttpStatus is set below, so a 401 arrives as a response and is matched
                // by OrResult. The onRetry delegate receives that outcome as its first argument
                // but does not use it, and the single retry follows CheckAuthRequired.
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .OrResult<HttpResponseMessage>(r => r.StatusCode == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .AllowAnyHttpStatus()
                                                        .WithTimeout(30))
                                {
                                    // All seven fields are sent even when null, serialized as JSON
                                    // nulls. The flag goes out under the exact field name
                                    // recieveAD, spelled and cased as shown, taken from the
                                    // recieveAd parameter.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/User/Profile", fullyEncode: false)
                                                    .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                                                    .PostJsonAsync(new
                                                    {
                                                        name = name,
                                                        avatarUrl = avatarUrl,
                                                        department = department,
                                                        title = title,
                                                        phoneNumber = phoneNumber,
                                                        emailAddress = emailAddress,
                                                        recieveAD = recieveAd
                                                    });
                                }
                            });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        var _content = await response.Content.ReadAsStringAsync();
                        // The 400 body is read as ApiResult<string>. An empty or differently
                        // shaped body makes the read of Result fail, and the catch then reports
                        // the connection message.
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        // The Unauthorized result sets SignOut and a message but does not set
                        // IsSucceed.
                        return new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        // This default text uses a full-width comma, unlike the literal used in
                        // the sign-in and registration methods. The two are therefore different
                        // strings if a caller compares messages.
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception e)
            {
                var message = e.Message;
                // Reached for timeouts and transport failures, which this policy does not retry,
                // and for a 400 body that does not deserialize.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Changes the password. The server receives both values, so any check that they match is
        /// made on the server.
        /// </summary>
        public async Task<BaseErrorDto> UpdateUserPasswordAsync(string password, string passwordConfirm)
        {
            try
            {
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .AllowAnyHttpStatus()
                                                        .WithTimeout(30))
                                {
                                    // Both values go in the body as given. Unlike the profile
                                    // calls, no versioned accept header is sent.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/User/Password", fullyEncode: false)
                                                    .PostJsonAsync(new
                                                    {
                                                        password = password,
                                                        passwordConfirm = passwordConfirm
                                                    });
                                }
                            });

                switch (response.StatusCode)
                {
                    // As with the profile update, 200 means success. The result carries nothing
                    // beyond IsSucceed.
                    case HttpStatusCode.OK:
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        var _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        // This 401 result sets SignOut without setting IsSucceed, the same shape
                        // as in UpdateUserProfileAsync.
                        return new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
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
        /// Pages through watch history. The page number goes in the query as "page".
        /// </summary>
        public async Task<ApiResult<List<PlaylistUnits>>> GetVideoHistories(int pageIndex)
        {
            var items = new ApiResult<List<PlaylistUnits>>();
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // The query is page=N, for example pageIndex 1 gives
                                    // api/v3/User/Histories?page=1. An int is never null, so
                                    // NullValueHandling.Remove has nothing to drop here.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/User/Histories", fullyEncode: false)
                                                    .SetQueryParams(new
                                                    {
                                                        page = pageIndex
                                                    }, NullValueHandling.Remove)
                                                    .GetJsonAsync<ApiResult<List<PlaylistUnits>>>();
                                }
                            });

                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<List<PlaylistUnits>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Pages through favorited videos, using the same paging and failure handling as
        /// GetVideoHistories.
        /// </summary>
        public async Task<ApiResult<List<FavoritedVideo>>> GetFavoriteVideo(int pageIndex)
        {
            var items = new ApiResult<List<FavoritedVideo>>();
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // Same page query as GetVideoHistories, on the Favorites path,
                                    // but the list comes back as FavoritedVideo items rather than
                                    // PlaylistUnits.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/User/Favorites", fullyEncode: false)
                                                    .SetQueryParams(new
                                                    {
                                                        page = pageIndex,
                                                    }, NullValueHandling.Remove)
                                                    .GetJsonAsync<ApiResult<List<FavoritedVideo>>>();
                                }
                            });

                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<List<FavoritedVideo>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Marks unit unitId as a favorite with an empty POST. Only 204 counts as success.
        /// </summary>
        public async Task<BaseErrorDto> FavoriteVideo(int unitId)
        {
            try
            {
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                            .WithOAuthBearerToken(_appSettings.AccountToken)
                                                            .AllowAnyHttpStatus()
                                                            .WithTimeout(30))
                                {
                                    // unitId is part of the path, for example 7 posts to
                                    // api/v3/User/Favorites/7, so the path alone names the unit.
                                    // With AllowAnyHttpStatus the outcome is judged by the switch
                                    // below.
                                    return await cli.Request()
                                                    .AppendPathSegment($"api/v3/User/Favorites/{unitId}", fullyEncode: false)
                                                    .PostJsonAsync(null);
                                }
                            });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        var _content = await response.Content.ReadAsStringAsync();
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
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Pages through notification messages. A null searchText is left out of the query, so no
        /// filter is applied.
        /// </summary>
        public async Task<ApiResult<List<UserMessage>>> GetMessages(int pageIndex, string searchText = null)
        {
            var items = new ApiResult<List<UserMessage>>();
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // With pageIndex 3 and searchText "alert" the query is
                                    // query=alert&page=3. With searchText left null it is page=3
                                    // only. An empty string is not null and is still sent as query
                                    // with an empty value.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/notification/messages", fullyEncode: false)
                                                    .SetQueryParams(new
                                                    {
                                                        query = searchText,
                                                        page = pageIndex,
                                                    }, NullValueHandling.Remove)
                                                    .GetJsonAsync<ApiResult<List<UserMessage>>>();
                                }
                            });

                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<List<UserMessage>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Registers this installation's push handle for the current platform. The result is a raw
        /// HttpResponseMessage, and every failure becomes a 500 response.
        /// </summary>
        public async Task<HttpResponseMessage> RegisterNotification(string pushChannel)
        {
            try
            {
                // ExecuteAndCaptureAsync does not throw. Errors that were not retried, and a 401
                // that fails twice, come back as a non-successful Outcome.
                var _policyResult = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAndCaptureAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // deviceId here is AppConstants.AppSettings.InstallationId,
                                    // not DeviceService.DeviceId as used by the tracking calls.
                                    // device is the Xamarin.Forms RuntimePlatform string, such as
                                    // "iOS" or "Android".
                                    return await cli.Request()
                                                    .AppendPathSegment("api/auth/registerNotification", fullyEncode: false)
                                                    .PostJsonAsync(new
                                                    {
                                                        deviceId = AppConstants.AppSettings.InstallationId,
                                                        notificationHandle = pushChannel,
                                                        device = Device.RuntimePlatform
                                                    });
                                }
                            });

                // Successful means the delegate returned a response. Without AllowAnyHttpStatus a
                // non-2xx status throws inside the delegate, so any response returned here has a
                // 2xx status.
                if (_policyResult.Outcome == OutcomeType.Successful)
                {
                    return _policyResult.Result;
                }
                else
                {
                    // No AllowAnyHttpStatus is set, so any non-2xx status throws inside the
                    // delegate and ends up here as a synthetic 500.
                    return new HttpResponseMessage { StatusCode = HttpStatusCode.InternalServerError };
                }
            }
            catch (Exception)
            {
            }

            // Reached only if something outside the captured delegate throws. It returns the same
            // synthetic 500, so the caller sees one failure shape either way.
            return new HttpResponseMessage { StatusCode = HttpStatusCode.InternalServerError };
        }

        /// <summary>
        /// Reports a playback event. There is no token and no retry, and failures are only logged,
        /// so tracking never disturbs playback.
        /// </summary>
        public async Task TrackVideo(int id, string eventMetric, int progress, bool isFullScreen = false, bool isLive = false, bool isLiving = false, int videoLength = 0)
        {
            try
            {
                // No AllowAnyHttpStatus is set, so a non-2xx tracker response throws here and is
                // logged to App Center just like a network error.
                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                .WithTimeout(30))
                {
                    // Both branches build the same path and differ only in the userId query
                    // parameter. For example, id 15 with eventMetric "Play" and isLive false gives
                    // api/tracker/trackvideo/15/Play, and isLive true puts tracklive in its place.
                    // eventMetric is inserted as given.
                    IFlurlRequest _request;

                    // userId is added only for a signed-in user with a positive id. Anonymous
                    // viewers are tracked by deviceId alone.
                    if (AppConstants.AppSettings.HasLogined && AppConstants.AppSettings.UserId > 0)
                        _request = cli.Request()
                                        .AppendPathSegment($"api/tracker/{(isLive ? "tracklive" : "trackvideo")}/{id}/{eventMetric}", fullyEncode: false)
                                        .SetQueryParams(new
                                        {
                                            userId = AppConstants.AppSettings.UserId
                                        }, NullValueHandling.Remove);
                    else
                        _request = cli.Request()
                                        .AppendPathSegment($"api/tracker/{(isLive ? "tracklive" : "trackvideo")}/{id}/{eventMetric}", fullyEncode: false);

                    // os is "iOSApp" only when RuntimePlatform is exactly "iOS", and every other
                    // platform value reports "AndroidApp". videoLength is 0 when the caller omits
                    // it, and isLiving is sent separately from the isLive flag that chose the
                    // path.
                    await _request.PostJsonAsync(new
                            {
                                tenancy = AppConstants.AppSettings.TenancyName,
                                os = Device.RuntimePlatform == "iOS" ? "iOSApp" : "AndroidApp",
                                deviceId = AppConstants.DeviceService.DeviceId,
                                progress = progress,
                                isLiving = isLiving,
                                videoLength = videoLength,
                                isFullScreen = isFullScreen
                            });
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the returned Task completes normally
                // even when tracking fails.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Reports a player error to the fixed PlayerError metric. AllowAnyHttpStatus means error
        /// statuses do not throw, so only transport failures are logged.
        /// </summary>
        public async Task TrackError(int id, int progress, string errorCode, string errorMessage, bool isFullScreen = false, bool isLive = false, bool isLiving = false)
        {
            try
            {
                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .AllowAnyHttpStatus()
                                                        .WithTimeout(30))
                {
                    // The metric segment is fixed to PlayerError, so id 15 with isLive true posts
                    // to api/tracker/tracklive/15/PlayerError.
                    var _request = cli.Request()
                                    .AppendPathSegment($"api/tracker/{(isLive ? "tracklive" : "trackvideo")}/{id}/PlayerError", fullyEncode: false);

                    // Carries the same tenancy, os and deviceId fields as TrackVideo, plus
                    // errorCode and errorMessage. This body has no videoLength field.
                    await _request.PostJsonAsync(new
                            {
                                tenancy = AppConstants.AppSettings.TenancyName,
                                os = Device.RuntimePlatform == "iOS" ? "iOSApp" : "AndroidApp",
                                deviceId = AppConstants.DeviceService.DeviceId,
                                errorCode = errorCode,
                                errorMessage = errorMessage,
                                progress = progress,
                                isLiving = isLiving,
                                isFullScreen = isFullScreen
                            });
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed as in TrackVideo, so the caller cannot tell whether the
                // report arrived.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Creates an upload record from createModel, which is serialized as the JSON body. Both
        /// 200 and 204 count as success.
        /// </summary>
        public async Task<BaseErrorDto> UploadVideo(UploadCreateModel createModel)
        {
            try
            {
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .AllowAnyHttpStatus()
                                                        .WithTimeout(30))
                                {
                                    // createModel is serialized as the whole body. The path is the
                                    // same one GetUploadVideoHistory reads with GET, here used
                                    // with POST to create.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/UserContent/uploads", fullyEncode: false)
                                                    .PostJsonAsync(createModel);
                                }
                            });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.NoContent:
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        var _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception)
            {
                // The exception is neither logged nor inspected, and only the fixed connection
                // message comes back.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }

        /// <summary>
        /// Pages through the user's uploads. pageSize defaults to 10 and is always sent, while a
        /// null searchText is left out.
        /// </summary>
        public async Task<ApiResult<List<UploadListModel>>> GetUploadVideoHistory(int pageIndex, string searchText = null, int pageSize = 10)
        {
            var items = new ApiResult<List<UploadListModel>>();
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .WithTimeout(30))
                                {
                                    // With pageIndex 2 and the defaults, the query carries page=2
                                    // and pageSize=10. Adding searchText "trip" adds query=trip,
                                    // while a null searchText leaves query out.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v3/UserContent/uploads", fullyEncode: false)
                                                    .SetQueryParams(new
                                                    {
                                                        query = searchText,
                                                        page = pageIndex,
                                                        pageSize = pageSize
                                                    }, NullValueHandling.Remove)
                                                    .GetJsonAsync<ApiResult<List<UploadListModel>>>();
                                }
                            });
                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<List<UploadListModel>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Signs in straight after sign-up using the cipher token from the challenge. It uses the
        /// same application-token and retry scheme as LoginAsync.
        /// </summary>
        public async Task<ApiResult<LoginDto>> AutoLoginAsync(string challenge, int challengeId)
        {
            var items = new ApiResult<LoginDto>();
            try
            {
                // At most three attempts, each with a freshly fetched application token as in
                // LoginAsync. The challenge value is sent unchanged on every attempt.
                items = await Policy.Handle<FlurlHttpTimeoutException>()
                        .Or<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                        .WaitAndRetryAsync(2, r => TimeSpan.FromSeconds(2))
                        .ExecuteAsync(async () => {
                            var _result = await this.AccessTokenAsync();
                            if (_result.Success)
                            {
                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                            .WithOAuthBearerToken(_result.Result.Token)
                                                            .WithTimeout(30))
                                {
                                    // challengeId goes in the path and challenge is sent as
                                    // aesCipherToken, for example challengeId 42 posts to
                                    // api/v3/auth/reg/complete/42/auto-signup-signin. Flurl joins
                                    // segments with a single slash, so the leading slash does not
                                    // double up. The path segment is lowercase complete, unlike
                                    // RegisterAsync.
                                    return await cli.Request()
                                                    .AppendPathSegment($"/api/v3/auth/reg/complete/{challengeId}/auto-signup-signin", fullyEncode: false)
                                                    .PostJsonAsync(new
                                                    {
                                                        aesCipherToken = challenge
                                                    })
                                                    .ReceiveJson<ApiResult<LoginDto>>();
                                }
                            }
                            else
                            {
                                throw new Exception();
                            }
                        });
                return items;
            }
            catch (Exception ex)
            {
                if(items is null)
                    items = new ApiResult<LoginDto>();

                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                if (ex is FlurlHttpTimeoutException)
                {
                    if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "链接超时, 请稍后重试"};
                    else items.ErrorDto.ErrorMessage = "链接超时, 请稍后重试";
                }
                else if(ex is FlurlHttpException)
                {
                    var _ex = ex as FlurlHttpException;
                    if(_ex is null)
                    {
                        if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                        else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                        return items;
                    }

                    switch (_ex.Call.HttpStatus)
                    {
                        // A 401 still failing after the three attempts sets SignOut and the
                        // sign-out message, the same fields as in LoginAsync.
                        case HttpStatusCode.Unauthorized:
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录"};
                            else
                            {
                                items.ErrorDto.SignOut = true;
                                items.ErrorDto.ErrorMessage = "当前用户登录失效, 请重新登录";
                            }
                            break;
                        case HttpStatusCode.BadRequest:
                        // 400, 404 and 406 all take their message from an ApiResult<string> body
                        // here. Unlike LoginAsync, 404 does not set TenancyRequired.
                        case HttpStatusCode.NotFound:
                        case HttpStatusCode.NotAcceptable:
                            var _contentString = await _ex.Call.Response.Content.ReadAsStringAsync();
                            // An empty body cannot be deserialized, so the generic message is
                            // used. This also replaces any ErrorDto that was already there.
                            if(string.IsNullOrEmpty(_contentString))
                            {
                                items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                            }
                            else
                            {
                                // A non-empty body that is not JSON of this shape throws here,
                                // inside the catch, and leaves the method as an exception instead
                                // of a result.
                                var _commonErrorString = JsonConvert.DeserializeObject<ApiResult<string>>(_contentString);
                                if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = _commonErrorString.Result};
                                else items.ErrorDto.ErrorMessage = _commonErrorString.Result;
                            }
                            break;
                        case HttpStatusCode.InternalServerError:
                            if(items.ErrorDto is null)  items.ErrorDto = new BaseErrorDto { ErrorMessage = TranslationHelper.Translate("ServerError")};
                            else items.ErrorDto.ErrorMessage = TranslationHelper.Translate("ServerError");
                            break;
                        case HttpStatusCode.PaymentRequired:
                        case HttpStatusCode.Forbidden:
                        case HttpStatusCode.MethodNotAllowed:
                        default:
                            // Covers 402, 403, 405 and every unlisted status with the generic
                            // message.
                            if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                            else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                            break;
                    }
                }
                else
                {
                    if(items.ErrorDto is null) items.ErrorDto = new BaseErrorDto { ErrorMessage = "未知异常, 请稍后重试"};
                    else items.ErrorDto.ErrorMessage = "未知异常, 请稍后重试";
                }

                return items;
            }
        }

        /// <summary>
        /// Loads the onboarding sign-up table. A temporary token, when present, takes priority over
        /// the account token.
        /// </summary>
        public async Task<ApiResult<SignupTableOutputDto>> OnBoard()
        {
            var items = new ApiResult<SignupTableOutputDto>();
            try
            {

                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                // The token is chosen inside the delegate, so the retry sends the
                                // value that is current after CheckAuthRequired runs.
                                var _token = _appSettings.TempToken ?? _appSettings.AccountToken;

                                // ?? falls back to AccountToken only when TempToken is null. An
                                // empty-string TempToken is kept and sent as the bearer value.
                                using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                                                        .WithOAuthBearerToken(_token)
                                                        .WithTimeout(30))
                                {
                                    // Uses the v2 onboard path but sends the same versioned accept
                                    // header as the profile calls. Any non-2xx other than a
                                    // handled 401 throws into the catch.
                                    return await cli.Request()
                                                    .AppendPathSegment("api/v2/onboard", fullyEncode: false)
                                                    .WithHeader("accept", $"application/json;v={ApiHelper.ApiVersion}")
                                                    .GetJsonAsync<ApiResult<SignupTableOutputDto>>();
                                }
                            });
                return items;
            }
            catch (Exception e)
            {
                if(items is null)
                    items = new ApiResult<SignupTableOutputDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        /// <summary>
        /// Deletes the signed-in account through the separate auth API base URL, not Base_API_Url.
        /// Both 200 and 204 count as success.
        /// </summary>
        public async Task<BaseErrorDto> DeleteAccount()
        {
            try
            {
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                            .RetryAsync(1, async (exception, retryCount) => {
                                await ApiHelper.CheckAuthRequired();
                            })
                            .ExecuteAsync(async () => {

                                using (var cli = new FlurlClient(AppConstants.AppTemplate.AuthApiUrl)
                                                        .WithOAuthBearerToken(_appSettings.AccountToken)
                                                        .AllowAnyHttpStatus()
                                                        .WithTimeout(30))
                                {
                                    // DeleteAsync sends no body, so the account is identified only
                                    // by the bearer token.
                                    return await cli.Request()
                                                    .AppendPathSegment($"/api/v1/account/Destroy", fullyEncode: false)
                                                    .DeleteAsync();
                                }
                            });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.NoContent:
                        // Nothing in the injected settings is cleared on success. Clearing stored
                        // tokens and ending the session is left to the caller.
                        return new BaseErrorDto { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        var _content = await response.Content.ReadAsStringAsync();
                        var _commonError = JsonConvert.DeserializeObject<ApiResult<string>>(_content);
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = _commonError.Result };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    default:
                        return new BaseErrorDto { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }
            }
            catch (Exception)
            {
                // Same connection message as the other write calls, and nothing is logged.
                return new BaseErrorDto { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }
    }
}

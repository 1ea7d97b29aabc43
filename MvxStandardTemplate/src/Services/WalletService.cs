/*
 * Talks to the wallet API: lists cards, reads the balance and transactions for the current
 * platform, and creates and completes WeChat or Apple pre-orders. Every method wraps one Flurl
 * request in a Polly policy. On a FlurlHttpException with status 401, the policy awaits
 * ApiHelper.CheckAuthRequired and retries once. The outcome is then mapped into a BaseErrorDto or
 * ApiResult, so exceptions never leave these methods. The token is read from
 * AppConstants.AppSettings.AccountToken at each attempt, and requests time out after 30 seconds.
 */
using Flurl;
using Flurl.Http;
using Polly;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// Every call builds a fresh client so that a retry picks up the token renewed by
    /// ApiHelper.CheckAuthRequired.
    /// </summary>
    public class WalletService : IWalletService
    {
        /// <summary>
        /// Completing a WeChat order returns a status only; NotFound and Conflict both show the
        /// "already paid" message.
        /// </summary>
        public async Task<BaseErrorDto> CompleteWechatOrder(string outTradeNo)
        {
            // Building the policy and the request both sit inside the try, so any exception at all
            // becomes the connection-error result at the end.
            try
            {
                // One retry on 401, after refreshing the login; a second 401 propagates to the
                // catch.
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                    {
                        // The retry reads AppSettings.AccountToken again, so whatever
                        // CheckAuthRequired achieves only reaches the second request through that
                        // setting.
                        await ApiHelper.CheckAuthRequired();
                    });

                // ExecuteAsync yields the HttpResponseMessage of the last attempt made.
                var response = await policy.ExecuteAsync(async () =>
                {
                    // The token is read inside the lambda so the retry sends the refreshed value.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithTimeout(30)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                        .AllowAnyHttpStatus();

                    // AllowAnyHttpStatus above makes 4xx and 5xx responses come back here instead
                    // of throwing. A 401 is therefore returned as a response: it does not trigger
                    // the retry policy and is handled by the Unauthorized case below.
                    return await cli.Request()
                        .AppendPathSegment($"api/wallet/CompletePopup/WeChat/{outTradeNo}")
                        .PostJsonAsync(null);
                });

                // This switch only sees statuses that did not throw; under default Flurl settings
                // error statuses throw and end in the catch, not in these cases.
                switch (response.StatusCode)
                {
                    // Only 200 counts as success; another 2xx such as 204 falls to the default
                    // case.
                    case HttpStatusCode.OK:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = true
                            };
                        }
                    // The message tells the user their login has expired and asks them to log in
                    // again; the login is not refreshed here.
                    case HttpStatusCode.Unauthorized:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "当前用户登录失效, 请重新登录"
                            };
                        }
                    // The server answers NotFound or Conflict when the order is already finished,
                    // so both give the same message.
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.Conflict:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "已支付"
                            };
                        }
                    // A 406 is reported as a failed payment.
                    case HttpStatusCode.NotAcceptable:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "支付失败"
                            };
                        }
                    // Any status not listed, for example 500, gives the message asking the user to
                    // try again later.
                    default:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "未知异常，请稍后重试"
                            };
                        }
                }
            }
            catch (Exception)
            {
                // Timeouts and connection failures end here with the server-connection message;
                // the exception's own details are dropped.
                return new BaseErrorDto
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }
        }

        /// <summary>
        /// Completes an Apple purchase; the receipt string is posted as the JSON body for the given
        /// order id.
        /// </summary>
        public async Task<BaseErrorDto> CompleteiOSOrder(int popupOrderId, string receiptData)
        {
            try
            {
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    });

                var response = await policy.ExecuteAsync(async () =>
                {
                    // This client does not call AllowAnyHttpStatus, so a non-success status throws
                    // FlurlHttpException. A 401 is retried once after CheckAuthRequired, and any
                    // other status, or a second 401, goes to the catch.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithTimeout(30)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken);

                    // The receipt string is serialized as JSON, so the body is a quoted JSON
                    // string rather than raw text.
                    return await cli.Request()
                        .AppendPathSegment($"/api/wallet/CompletePopup/Apple/{popupOrderId}")
                        .PostJsonAsync(receiptData);
                });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = true
                            };
                        }
                    case HttpStatusCode.Unauthorized:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "当前用户登录失效, 请重新登录"
                            };
                        }
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.Conflict:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "已支付"
                            };
                        }
                    case HttpStatusCode.NotAcceptable:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "支付失败"
                            };
                        }
                    default:
                        {
                            return new BaseErrorDto
                            {
                                IsSucceed = false,
                                ErrorMessage = "未知异常，请稍后重试"
                            };
                        }
                }
            }
            catch (Exception)
            {
                // Every exception lands here, including a non-success status thrown by the
                // request, and all of them get the same server-connection message.
                return new BaseErrorDto
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }
        }

        /// <summary>
        /// Returns the list of cards; on failure the result carries the exception message and no
        /// list.
        /// </summary>
        public async Task<ApiResult<List<CardDto>>> GetAvailableCards()
        {
            // This is declared before the try so the catch can reuse it.
            ApiResult<List<CardDto>> result = null;

            try
            {
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                   .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   });

                result = await policy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithTimeout(30)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken);

                    // GetJsonAsync deserializes the whole body as an ApiResult envelope; a
                    // non-success status throws before any parsing happens.
                    return await cli.Request()
                        .AppendPathSegment("api/wallet/AvailableCards")
                        .GetJsonAsync<ApiResult<List<CardDto>>>();
                });

                // The envelope is returned as deserialized, with the server's own success flag and
                // error details.
                return result;
            }
            catch (Exception e)
            {
                // result is still null when the exception happened, because the assignment never
                // completed.
                result ??= new ApiResult<List<CardDto>>();
                // Examples that end here: a request that times out after 30 seconds, or a 401 that
                // still comes back after the single retry.
                result.GetExceptionMessage(e);
                return result;
            }
        }

        /// <summary>
        /// The balance is asked for per platform, so the same account may report different values
        /// on iOS and Android.
        /// </summary>
        public async Task<ApiResult<int>> GetBalance()
        {
            ApiResult<int> result = null;

            try
            {
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                   .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   });

                result = await policy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                       .WithTimeout(30)
                       .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken);

                    return await cli.Request()
                        .AppendPathSegment("api/wallet/Balance")
                        .SetQueryParam("platform", Device.RuntimePlatform)
                        .GetJsonAsync<ApiResult<int>>();
                });

                return result;
            }
            catch (Exception e)
            {
                result ??= new ApiResult<int>();
                result.GetExceptionMessage(e);
                return result;
            }
        }

        /// <summary>
        /// pageIndex is passed through as is; the server decides where pages begin.
        /// </summary>
        public async Task<ApiResult<List<TransactionDto>>> GetTransactions(int pageIndex)
        {
            ApiResult<List<TransactionDto>> result = null;

            try
            {
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                  .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                  {
                      await ApiHelper.CheckAuthRequired();
                  });

                result = await policy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                       .WithTimeout(30)
                       .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken);

                    // Platform and page are combined into the query, so an Android device asking
                    // for page 2 requests api/wallet/Transactions?platform=Android&pageIndex=2.
                    return await cli.Request().AppendPathSegment("api/wallet/Transactions")
                        .SetQueryParams(new
                        {
                            platform = Device.RuntimePlatform,
                            pageIndex
                        })
                   .GetJsonAsync<ApiResult<List<TransactionDto>>>();
                });

                return result;
            }
            catch (Exception e)
            {
                result ??= new ApiResult<List<TransactionDto>>();
                result.GetExceptionMessage(e);
                return result;
            }
        }

        /// <summary>
        /// Creates a WeChat pre-order for a card; the raw 200 body is parsed as WechatPreOrderDto,
        /// with no ApiResult envelope.
        /// </summary>
        public async Task<ApiResult<WechatPreOrderDto>> GetWechatPrepaidOrder(int cardId)
        {
            // This is only used by the catch; every other path returns a result built on the spot.
            ApiResult<WechatPreOrderDto> result = null;

            try
            {
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                  .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                  {
                      await ApiHelper.CheckAuthRequired();
                  });

                // No AllowAnyHttpStatus here, so a non-success status throws: a 401 is retried
                // once, and any other status, or a second 401, goes to the catch.
                var response = await policy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithTimeout(30)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken);

                    return await cli.Request()
                       .AppendPathSegment($"api/wallet/PrePopup/WeChat/{cardId}")
                       .PostJsonAsync(null);
                });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            var content = await response.Content.ReadAsStringAsync();

                            // Success and Result are set by the client here, because this body
                            // carries no envelope of its own.
                            return new ApiResult<WechatPreOrderDto>
                            {
                                Success = true,
                                Result = JsonConvert.DeserializeObject<WechatPreOrderDto>(content)
                            };
                        }
                    case HttpStatusCode.Unauthorized:
                        {
                            // ErrorDto = { ... } assigns into the ErrorDto instance the new
                            // ApiResult already holds rather than creating one. SignOut is set
                            // only in this 401 case.
                            return new ApiResult<WechatPreOrderDto>
                            {
                                Success = false,
                                ErrorDto = { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" }
                            };
                        }
                    default:
                        {
                            // Any other status gives the message asking the user to try again
                            // later, with SignOut left unset.
                            return new ApiResult<WechatPreOrderDto>
                            {
                                Success = false,
                                ErrorDto = { ErrorMessage = "未知异常，请稍后重试" }
                            };
                        }
                }
            }
            catch (Exception e)
            {
                // result is still null at this point, so a new one is made to carry the exception
                // message; this covers timeouts, failed connections and thrown error statuses.
                result ??= new ApiResult<WechatPreOrderDto>();
                result.GetExceptionMessage(e);
                return result;
            }
        }

        /// <summary>
        /// Unlike the WeChat call, this 200 body is itself an ApiResult envelope and is returned as
        /// sent.
        /// </summary>
        public async Task<ApiResult<ApplePreOrderDto>> GetApplePrepaidOrder(int cardId)
        {
            ApiResult<ApplePreOrderDto> result = null;

            try
            {
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                  .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                  {
                      await ApiHelper.CheckAuthRequired();
                  });

                var response = await policy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithTimeout(30)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken);

                    return await cli.Request()
                       .AppendPathSegment($"api/wallet/PrePopup/Apple/{cardId}")
                       .PostJsonAsync(null);
                });

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            var content = await response.Content.ReadAsStringAsync();

                            // An empty body would deserialize to null, so it is turned into an
                            // error result here.
                            if (string.IsNullOrEmpty(content))
                            {
                                return new ApiResult<ApplePreOrderDto>
                                {
                                    Success = false,
                                    ErrorDto = { ErrorMessage = "未知异常，请稍后重试" }
                                };
                            }

                            // The body is parsed as a full ApiResult, so its Success and ErrorDto
                            // come from the server; malformed JSON throws here and is handled by
                            // the catch.
                            return JsonConvert.DeserializeObject<ApiResult<ApplePreOrderDto>>(content);
                        }
                    case HttpStatusCode.Unauthorized:
                        {
                            // This uses the same in-place ErrorDto initializer as the WeChat
                            // method, with SignOut set and the login-expired message.
                            return new ApiResult<ApplePreOrderDto>
                            {
                                Success = false,
                                ErrorDto = { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" }
                            };
                        }
                    default:
                        {
                            // Any other status gives the try-again-later message without SignOut.
                            return new ApiResult<ApplePreOrderDto>
                            {
                                Success = false,
                                ErrorDto = { ErrorMessage = "未知异常，请稍后重试" }
                            };
                        }
                }
            }
            catch (Exception e)
            {
                // Every exception ends here, including a JSON parse error from the 200 branch, and
                // the fresh result carries that exception's message.
                result ??= new ApiResult<ApplePreOrderDto>();
                result.GetExceptionMessage(e);
                return result;
            }
        }
    }
}

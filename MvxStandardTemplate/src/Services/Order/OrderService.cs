/*
 * Calls the order endpoints of the base API to read an order's status, place an order, list the
 * user's orders and pay for an order. Every method wraps its request in a Polly policy. When a
 * FlurlHttpException carries a 401, the policy awaits ApiHelper.CheckAuthRequired and runs the
 * request once more. The client is built inside the retried lambda, so each attempt reads
 * AppConstants.AppSettings.AccountToken afresh and picks up a token refreshed between attempts.
 * The two GET methods let Flurl throw on error statuses and pass the exception to the result. The
 * two POST methods accept any status and map each status code to their own result.
 */
using AiForms.Dialogs;
using Flurl;
using Flurl.Http;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using NullValueHandling = Flurl.NullValueHandling;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;


namespace MvxStandardTemplate.Services.Order
{
    public class OrderService : IOrderService
    {
        public async Task<ApiResult<OrderStatusDto>> GetOrderStatusAsync(int skuId)
        {
            ApiResult<OrderStatusDto> item = null;
            try
            {
                // RetryAsync(1) allows at most two attempts; a second 401 propagates to the catch.
                // A timeout is a FlurlHttpException with a null HttpStatus, which fails the
                // filter, so it is not retried.
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                item = await retryPolicy.ExecuteAsync(async () =>
                {
                    // The client is created and disposed on every attempt, and WithTimeout(30)
                    // limits each call to 30 seconds.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                        .WithTimeout(30);
                    return await cli.Request()
                        .AppendPathSegment($"api/orders/status/{skuId}")
                        .GetJsonAsync<ApiResult<OrderStatusDto>>();
                });

                return item;
            }
            catch (Exception e)
            {
                // If the call throws, item was never assigned, so a fresh result is created before
                // the exception is recorded on it.
                item ??= new ApiResult<OrderStatusDto>();
                item.GetExceptionMessage(e);
                return item;
            }
        }


        public async Task<ApiResult<PlaceOrderDto>> PlaceOrder(int skuId)
        {
            ApiResult<PlaceOrderDto> item = null;
            try
            {
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                var response = await retryPolicy.ExecuteAsync(async () =>
                {
                    // AllowAnyHttpStatus stops Flurl from throwing on error codes. A 401 therefore
                    // arrives here as a normal response: the retry filter never matches, and the
                    // switch turns the 401 into a sign-out result.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                        .AllowAnyHttpStatus()
                        .WithTimeout(30);
                    return await cli.Request()
                       .AppendPathSegment($"api/orders/place/{skuId}")
                       .PostJsonAsync(null);
                });

                // Only 200 reads and deserializes the body. Each other status gets its own fixed
                // message, and only 401 also sets SignOut.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        var content = await response.Content.ReadAsStringAsync();
                        return new ApiResult<PlaceOrderDto>
                        {
                            Success = true,
                            Result = JsonConvert.DeserializeObject<PlaceOrderDto>(content)
                        };
                    case HttpStatusCode.BadRequest:
                        // The nested initializer ErrorDto = { ... } assigns properties on the
                        // ErrorDto that already exists and does not create one. If the constructor
                        // left it null, this line would throw and the catch would handle the
                        // exception.
                        return new ApiResult<PlaceOrderDto>()
                        {
                            Success = false,
                            ErrorDto = { ErrorMessage = "商品失效，无法提交订单" }
                        };
                    case HttpStatusCode.Unauthorized:
                        return new ApiResult<PlaceOrderDto>()
                        {
                            Success = false,
                            ErrorDto = { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" }
                        };
                    case HttpStatusCode.Conflict:
                        return new ApiResult<PlaceOrderDto>()
                        {
                            Success = false,
                            ErrorDto = { ErrorMessage = "不能重复下单" }
                        };
                    default:
                        return new ApiResult<PlaceOrderDto>()
                        {
                            Success = false,
                            ErrorDto = { ErrorMessage = "未知异常，请稍后重试" }
                        };
                }

            }
            catch (Exception e)
            {
                // Nothing is assigned to item in the try block, so this path always builds a new
                // result.
                item ??= new ApiResult<PlaceOrderDto>();
                item.GetExceptionMessage(e);
                return item;
            }
        }


        public async Task<ApiResult<List<OrderDto>>> GetMyOrdersAsync(int pageIndex)
        {
            ApiResult<List<OrderDto>> item = null;
            try
            {
                var retryPolicy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized).RetryAsync(1, async (exception, retryCount) =>
                {
                    await ApiHelper.CheckAuthRequired();
                });
                item = await retryPolicy.ExecuteAsync(async () =>
                {
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                        .WithTimeout(30);
                    // pageIndex is an int and can never be null, so the Remove option never drops
                    // it. Passing 2, for example, yields api/orders/mine?PageIndex=2.
                    return await cli.Request()
                        .AppendPathSegment("api/orders/mine")
                        .SetQueryParam("PageIndex", pageIndex, NullValueHandling.Remove)
                        .GetJsonAsync<ApiResult<List<OrderDto>>>();
                });

                return item;
            }
            catch (Exception e)
            {
                item ??= new ApiResult<List<OrderDto>>();
                item.GetExceptionMessage(e);
                return item;
            }
        }


        /// <summary>
        /// Returns a BaseErrorDto instead of an ApiResult: success or failure, a message and the
        /// SignOut flag, with no payload.
        /// </summary>
        public async Task<BaseErrorDto> PayOrder(int orderId)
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
                        .WithOAuthBearerToken(AppConstants.AppSettings.AccountToken)
                        .AllowAnyHttpStatus()
                        .WithTimeout(30);
                    // The third argument, false, marks the value as not yet encoded, so Flurl
                    // encodes Device.RuntimePlatform (such as "iOS" or "Android") before adding it
                    // to the query.
                    return await cli.Request()
                        .AppendPathSegment($"api/orders/pay/{orderId}")
                        .SetQueryParam("platform", Xamarin.Forms.Device.RuntimePlatform, false, NullValueHandling.Remove)
                        .PostJsonAsync(null);
                });
                // Mapped statuses are 200, 400, 401, 406 and 409; any other code falls to the
                // generic message, and only 401 asks the caller to sign out.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new BaseErrorDto() { IsSucceed = true };
                    case HttpStatusCode.BadRequest:
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "订单不存在" };
                    case HttpStatusCode.Unauthorized:
                        return new BaseErrorDto() { IsSucceed = false, SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" };
                    case HttpStatusCode.NotAcceptable:
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "余额不足, 请充值" };
                    case HttpStatusCode.Conflict:
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "订单已支付" };
                    default:
                        return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "未知异常，请稍后重试" };
                }

            }
            catch (Exception e)
            {
                var msg = e.Message;
                // Every exception, including a network failure, a timeout or a second 401, returns
                // the same fixed message with SignOut left false, and no exception detail reaches
                // the caller.
                return new BaseErrorDto() { IsSucceed = false, ErrorMessage = "服务器连接异常，请稍后重试" };
            }
        }


    }
}

/*
 * Reports an app open to the backend by posting device and user identifiers to the tracker
 * endpoint. It retries on Unauthorized after an auth check and returns the outcome as a
 * BaseErrorDto instead of throwing.
 */
using System;
using Flurl;
using Flurl.Http;
using Polly;
using MvxStandardTemplate.Helper;
using System.Net;
using System.Threading.Tasks;
using System.Net.Http;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace MvxStandardTemplate.Services
{
    partial class TrackerService : ITrackerService
    {
        private readonly IAppSettings _appSettings;

        public TrackerService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        public async Task<BaseErrorDto> AppOpenTimes()
        {
            try
            {
                // Only 401 failures are retried, at most twice, so there are three attempts in
                // all; other HTTP errors and a final 401 reach the catch.
                var policy = Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                   .RetryAsync(2, onRetryAsync: async (exception, retryCount) =>
                   {
                       await ApiHelper.CheckAuthRequired();
                   });

                var request = await policy.ExecuteAsync(async () =>
                {
                    // The client is built inside the delegate so each attempt reads AccountToken
                    // afresh after the retry hook has run; the timeout is 30 seconds.
                    using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url)
                        .WithTimeout(30)
                        .WithOAuthBearerToken(_appSettings.AccountToken);

                    return await cli.Request()
                        .AppendPathSegment("api/tracker/AppOpenTimes")
                        .PostJsonAsync(new
                        {
                            deviceId = AppConstants.DeviceService.DeviceId,
                            userId = AppConstants.AppSettings.UserId
                        });

                });
            }
            catch (Exception)
            {
                // Any exception, including timeouts and exhausted retries, becomes a failed result
                // with a fixed message.
                return new BaseErrorDto
                {
                    IsSucceed = false,
                    ErrorMessage = "服务器连接异常，请稍后重试"
                };
            }

            // The response body is never read; success only means no exception was raised.
            return new BaseErrorDto
            {
                IsSucceed = true,
                ErrorMessage = "Ok"
            };
        }
    }
}

/*
 * Fetches activity data from the app API and course data from a separate school endpoint,
 * returning a result object on failure instead of throwing. The two activity calls send the stored
 * account token as a bearer token. On a 401 response they run ApiHelper.CheckAuthRequired once and
 * then retry. The school calls send no token, have no retry, and report failures to App Center
 * before building an error DTO. Each request creates and disposes its own FlurlClient with a
 * 30-second timeout.
 */
using Flurl;
using Flurl.Http;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Helper;
using Polly;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Activity
{
    public class ActivityService : IActivityService
    {
        readonly IAppSettings _appSettings;
        public ActivityService(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        public async Task<ApiResult<List<ActivityListDto>>> GetActivitiesAsync(string keyword, int pageNumber)
        {
            ApiResult<List<ActivityListDto>> items = null;
            try
            {
                // Only a FlurlHttpException with status 401 is retried, and only once; any other
                // exception, or a second 401, falls through to the catch below. AccountToken is
                // read inside ExecuteAsync, so if the retry hook updates it, the second attempt
                // sends the new value.
                items = await Policy
                      .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                      .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                      {
                          await ApiHelper.CheckAuthRequired();
                      })
                      .ExecuteAsync(async () =>
                      {
                          using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(TimeSpan.FromSeconds(30)))
                          {
                              return await cli.Request()
                                     .AppendPathSegment($"api/activity/search")
                                     .SetQueryParams(new { keyword, pageNumber }, NullValueHandling.Remove)
                                     .GetJsonAsync<ApiResult<List<ActivityListDto>>>();
                          }
                      });
                return items;
            }
            catch (Exception e)
            {
                // When the awaited call throws, the assignment above never completes, so items is
                // still null and a fresh result is created for GetExceptionMessage to fill.
                items ??= new ApiResult<List<ActivityListDto>>();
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
                      .Handle<FlurlHttpException>(r => r.Call.HttpStatus == System.Net.HttpStatusCode.Unauthorized)
                      .RetryAsync(1, onRetryAsync: async (exception, retryCount) =>
                      {
                          await ApiHelper.CheckAuthRequired();
                      })
                      .ExecuteAsync(async () =>
                      {
                          using (var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(_appSettings.AccountToken).WithTimeout(TimeSpan.FromSeconds(30)))
                          {
                              return await cli.Request()
                                     .AppendPathSegment($"api/activity/{id}")
                                     .GetJsonAsync<ApiResult<ActivityDto>>();
                          }
                      });
                return items;
            }
            catch (Exception e)
            {
                items ??= new ApiResult<ActivityDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        public async Task<AzureSchoolDto> GetAzureSchoolAsync(string azureSchoolnumber)
        {
            AzureSchoolDto items = null;
            try
            {
                // This endpoint is called without a bearer token or retry policy.
                using (var cli = new FlurlClient("https://www.school.example/").WithTimeout(TimeSpan.FromSeconds(30)))
                {
                    items = await cli.Request()
                            .AppendPathSegment("api/index/courseinfo")
                            .SetQueryParams(new { azureSchoolnumber }, NullValueHandling.Remove)
                            .GetJsonAsync<AzureSchoolDto>();
                }
                return items;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                // Callers get an error DTO with ErrCode "1" and a fixed message rather than null
                // or an exception; the exception itself goes only to Crashes.TrackError.
                items ??= new AzureSchoolDto()
                {
                    ErrCode = "1",
                    Msg = "服务器连接异常，请稍后重试"
                };
                return items;
            }
        }

        public async Task<AzureSchoolListDto> GetAzureSchoolListAsync()
        {
            AzureSchoolListDto items = null;
            try
            {
                using (var cli = new FlurlClient("https://www.school.example/").WithTimeout(TimeSpan.FromSeconds(30)))
                {
                    items = await cli.Request()
                            .AppendPathSegment("api/index/courselist")
                           .GetJsonAsync<AzureSchoolListDto>();
                }
                return items;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                // This uses the same fallback shape as GetAzureSchoolAsync, so callers can check
                // ErrCode for both school calls.
                items ??= new AzureSchoolListDto()
                {
                    ErrCode = "1",
                    Msg = "服务器连接异常，请稍后重试"
                };
                return items;
            }
        }
    }
}

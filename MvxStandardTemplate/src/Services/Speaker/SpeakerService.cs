/*
 * Fetches speaker lists, a single speaker's details and a speaker's paged content list from the
 * app's API, and returns each as an ApiResult instead of throwing. Every call builds a fresh
 * FlurlClient on Base_API_Url with the stored account token and a 30-second timeout. That request
 * runs inside a Polly policy which, on a 401 FlurlHttpException, awaits
 * ApiHelper.CheckAuthRequired and sends the request once more. Any failure ends in a catch that
 * creates an empty ApiResult and hands the exception to GetExceptionMessage on it. The DTO classes
 * are the JSON shapes these calls deserialize into, and two of them rewrite a stored URL each time
 * it is read.
 */
using Flurl;
using Flurl.Http;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Helper;
using Polly;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Services.Speaker
{
    public class SpeakerDto
    {
        public int Id { get; set; }
        public string SpeakerName { get; set; }
        private string _speakerAvatarUrl;
        public string SpeakerAvatarUrl
        {
            set => _speakerAvatarUrl = value;
            // A null, empty or whitespace avatar reads back as "default_user". The backing field
            // keeps the raw value, so a set followed by a get can return something different from
            // what was set.
            get => string.IsNullOrWhiteSpace(_speakerAvatarUrl) ? "default_user" : _speakerAvatarUrl;
        }
        public string SpeakerIntroduction { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string Title { get; set; }
    }

    public class LiveSpeaker
    {
        public Speaker Speaker { get; set; }
        public int SpeakerId { get; set; }
        public int Id { get; set; }
        public int UserId { get; set; }
    }

    public class Speaker
    {
        public int Id { get; set; }
        public string SpeakerName { get; set; }
        public string SpeakerIntroduction { get; set; }
        public string SpeakerAvatarUrl { get; set; }
        public bool IsDisplay { get; set; }
    }

    public class SpeakerContentDto
    {
        public string Title { get; set; }
        public int ContentId { get; set; }
        private string _coverImageUrl;
        public string CoverImageUrl
        {
            set => _coverImageUrl = value;
            // Every read passes the stored value through ImageCDNHelper.GetCDNUrl with 126. The
            // field keeps the URL exactly as deserialized, and callers only ever see the converted
            // one.
            get => ImageCDNHelper.GetCDNUrl(_coverImageUrl, 126);
        }
        public TimeSpan? VideoLength { get; set; }
        public ItemType ContentType { get; set; }
    }

    public class SpeakerService : ISpeakerService
    {
        public async Task<ApiResult<List<SpeakerDto>>> GetSpeakers(int contentId, ItemType itemType, int? takeSpeakerNum = null)
        {
            ApiResult<List<SpeakerDto>> items = null;
            try
            {
                // Only a FlurlHttpException whose call status is 401 triggers the retry. Timeouts
                // and other statuses go straight to the catch. After CheckAuthRequired the lambda
                // runs again and rebuilds the client, so AccountToken is read afresh for the
                // second attempt. A second 401 is not retried and also reaches the catch.
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                     .RetryAsync(1, async (exception, retryCount) =>
                                     {
                                         await ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         // A new client is created for each attempt and disposed
                                         // when the lambda returns. WithTimeout(30) is in seconds.
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         // NullValueHandling.Remove leaves null values out of the
                                         // query. For example, contentId 5 with takeSpeakerNum
                                         // null sends only contentId and itemType. The accept
                                         // header carries ApiHelper.ApiVersion as a media-type
                                         // parameter.
                                         return await cli.Request("api/v3/speakers").SetQueryParams(new
                                         {
                                             contentId,
                                             itemType,
                                             takeSpeakerNum
                                         }, NullValueHandling.Remove).WithHeader("accept", $"application/json;v={Helper.ApiHelper.ApiVersion}").GetJsonAsync<ApiResult<List<SpeakerDto>>>();
                                     });
                return items;
            }
            catch (Exception e)
            {
                // items is only assigned once ExecuteAsync completes, so a new empty result is
                // built here. The exception is passed to GetExceptionMessage on it, and the method
                // returns that result rather than rethrowing.
                items ??= new ApiResult<List<SpeakerDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        public async Task<ApiResult<SpeakerDto>> GetSpeakerDetail(int id)
        {
            ApiResult<SpeakerDto> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                     .RetryAsync(1, async (exception, retryCount) =>
                                     {
                                         await ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         // The id is interpolated into the path, so id 12 requests
                                         // api/v3/speakers/12.
                                         return await cli.Request($"api/v3/speakers/{id}").WithHeader("accept", $"application/json;v={Helper.ApiHelper.ApiVersion}").GetJsonAsync<ApiResult<SpeakerDto>>();
                                     });
                return items;
            }
            catch (Exception e)
            {
                items ??= new ApiResult<SpeakerDto>();
                items.GetExceptionMessage(e);
                return items;
            }
        }

        public async Task<ApiResult<List<SpeakerContentDto>>> GetSpeakerContents(int id, AppConstants.ItemType itemType, int pageIndex)
        {
            ApiResult<List<SpeakerContentDto>> items = null;
            try
            {
                items = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                     .RetryAsync(1, async (exception, retryCount) =>
                                     {
                                         await ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         // Both query values are non-nullable, so
                                         // NullValueHandling.Remove never drops them here, and
                                         // pageIndex is sent as given.
                                         return await cli.Request($"api/v3/speakers/{id}/contentList").SetQueryParams(new
                                         {
                                             itemType,
                                             pageIndex
                                         }, NullValueHandling.Remove).GetJsonAsync<ApiResult<List<SpeakerContentDto>>>();
                                     });
                return items;
            }
            catch (Exception e)
            {
                items ??= new ApiResult<List<SpeakerContentDto>>();
                items.GetExceptionMessage(e);
                return items;
            }
        }
    }
}

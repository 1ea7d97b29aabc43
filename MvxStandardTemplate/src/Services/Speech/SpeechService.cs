/*
 * Sends speech-to-text and translation requests to the app's API and turns each HTTP response into
 * an ApiResult<string>. Both methods post JSON through a fresh FlurlClient that carries the stored
 * account token and a 30-second timeout. A Polly policy wraps the post: on a 401
 * FlurlHttpException it awaits ApiHelper.CheckAuthRequired and posts once more. The response is
 * then switched on its status code. A 200 has its body deserialized with Json.NET and its result
 * copied into a new success result, a 401 yields a sign-out error, and any other status yields a
 * generic error. Exceptions, including JSON parsing errors, are caught and converted into an error
 * result.
 */
using Flurl.Http;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using Polly;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Net.Http;

namespace MvxStandardTemplate.Services.Speech
{
    public class SpeechService : ISpeechService
    {
        public async Task<ApiResult<string>> SpeechToText(string audioURL, string language)
        {
            ApiResult<string> item = null;
            try
            {
                // On a 401 the retry calls CheckAuthRequired and rebuilds the client, so the token
                // is re-read. Any other exception, or a second 401, goes to the catch.
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                                     .RetryAsync(1, async (exception, retryCount) =>
                                     {
                                         await ApiHelper.CheckAuthRequired();
                                     })
                                     .ExecuteAsync(async () =>
                                     {
                                         using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                                         // The body's property names are AudioUrl and Language.
                                         // Both values are sent exactly as passed in.
                                         return await cli.Request("api/speech/STT").PostJsonAsync(new
                                         {
                                             AudioUrl = audioURL,
                                             Language = language
                                         });
                                     });
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        var content = await response.Content.ReadAsStringAsync();
                        var resultItem = JsonConvert.DeserializeObject<ApiResult<string>>(content);
                        // Only Result is taken from the server's envelope. A fresh ApiResult with
                        // Success = true is returned in its place, so any success flag or error in
                        // the body is not carried over.
                        return new ApiResult<string> { Success = true, Result = resultItem.Result };

                    case HttpStatusCode.Unauthorized:
                        // ErrorDto = { ... } is a nested initializer. It sets SignOut and
                        // ErrorMessage on the ErrorDto the new ApiResult already holds, and does
                        // not assign a new object, so it depends on the constructor supplying one.
                        return new ApiResult<string>
                        {
                            Success = false,
                            ErrorDto = { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" }
                        };

                    default:
                        return new ApiResult<string>
                        {
                            Success = false,
                            ErrorDto = { ErrorMessage = "未知异常，请稍后重试" }
                        };
                }
            }
            catch (Exception e)
            {
                // A fresh result is built, filled from the exception by GetExceptionMessage, and
                // returned, so callers never see the exception itself.
                item ??= new ApiResult<string>();
                item.GetExceptionMessage(e);
                return item;
            }
        }

        public async Task<ApiResult<string>> Translate(string text, string sourceLanguage, string targetLanguage)
        {
            ApiResult<string> item = null;
            try
            {
                var response = await Policy.Handle<FlurlHttpException>(r => r.Call.HttpStatus == HttpStatusCode.Unauthorized)
                    .RetryAsync(1, async (exception, retryCount) =>
                    {
                        await ApiHelper.CheckAuthRequired();
                    })
                    .ExecuteAsync(async () =>
                    {

                        using var cli = new FlurlClient(AppConstants.AppTemplate.Base_API_Url).WithOAuthBearerToken(AppConstants.AppSettings.AccountToken).WithTimeout(30);
                        // The single text is wrapped in a one-element Texts array, so "hello" is
                        // sent as ["hello"], with From and To giving the source and target
                        // languages.
                        return await cli.Request("api/speech/Translate").PostJsonAsync(new
                        {
                            Texts = new string[] { text },
                            From = sourceLanguage,
                            To = targetLanguage
                        });
                    });


                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        var content = await response.Content.ReadAsStringAsync();
                        var resultItem = JsonConvert.DeserializeObject<ApiResult<string[]>>(content);
                        // The reply is read as an array that parallels Texts, and only element 0
                        // is returned. A null or empty array throws here, and the catch turns that
                        // into an error result.
                        return new ApiResult<string> { Success = true, Result = resultItem.Result[0] };

                    case HttpStatusCode.Unauthorized:
                        return new ApiResult<string>
                        {
                            Success = false,
                            ErrorDto = { SignOut = true, ErrorMessage = "当前用户登录失效, 请重新登录" }
                        };

                    default:
                        return new ApiResult<string>
                        {
                            Success = false,
                            ErrorDto = { ErrorMessage = "未知异常，请稍后重试" }
                        };
                }

            }
            catch (Exception e)
            {
                item ??= new ApiResult<string>();
                item.GetExceptionMessage(e);
                return item;
            }
        }
    }
}

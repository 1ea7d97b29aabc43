using Flurl.Http;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using System;
using System.Net;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// The server's envelope, {"success":true,"result":...}. ErrorDto is made with the result so
    /// that services can fill it in an initializer; GetExceptionMessage fills it from a failed call.
    /// </summary>
    public class ApiResult<T>
    {
        public bool Success { get; set; }
        public T Result { get; set; }
        public BaseErrorDto ErrorDto { get; set; } = new BaseErrorDto();

        public void GetExceptionMessage(Exception e)
        {
            Success = false;
            ErrorDto ??= new BaseErrorDto();
            ErrorDto.IsSucceed = false;
            if (e is FlurlHttpTimeoutException)
            {
                ErrorDto.ErrorMessage = "链接超时, 请稍后重试";
                return;
            }
            if (!(e is FlurlHttpException ex) || ex.Call.Response == null)
            {
                ErrorDto.ErrorMessage = "服务器连接异常，请稍后重试";
                return;
            }
            // The body is gone when the call's client was disposed before it was read (an empty body).
            string body = null;
            try { body = ex.Call.Response.Content.ReadAsStringAsync().GetAwaiter().GetResult(); }
            catch (ObjectDisposedException) { }
            switch (ex.Call.HttpStatus)
            {
                case HttpStatusCode.Unauthorized:
                    ErrorDto.SignOut = true;
                    ErrorDto.ErrorMessage = "当前用户登录失效, 请重新登录";
                    break;
                case HttpStatusCode.Forbidden:
                    // The body may name the membership that opens the content.
                    ErrorDto.Forbidden = true;
                    ErrorDto.MembershipOutputModel = Parse<MembershipInfo>(body)?.Result;
                    ErrorDto.ErrorMessage = "无访问权限";
                    break;
                case HttpStatusCode.InternalServerError:
                    ErrorDto.ErrorMessage = TranslationHelper.Translate("ServerError");
                    break;
                default:
                    // Other error bodies carry the message as a string result.
                    ErrorDto.ErrorMessage = Parse<ApiResult<string>>(body)?.Result ?? "未知异常，请稍后重试";
                    break;
            }
        }

        static TModel Parse<TModel>(string body) where TModel : class
        {
            try { return body == null ? null : JsonConvert.DeserializeObject<TModel>(body); }
            catch (JsonException) { return null; }
        }
    }

    public class BaseErrorDto
    {
        public bool IsSucceed { get; set; }
        public string ErrorMessage { get; set; }
        public bool SignOut { get; set; }
        public bool TenancyRequired { get; set; }
        public bool ValidEmail { get; set; }
        public bool ValidPhone { get; set; }
        public bool EmailInDomain { get; set; }
        public AppConstants.AuthType AuthType { get; set; }
        public bool Forbidden { get; set; }
        public MembershipOutputModel MembershipOutputModel { get; set; }
        public bool QuizFailed { get; set; }
    }
}

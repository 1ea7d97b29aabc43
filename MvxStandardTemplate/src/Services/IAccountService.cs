/*
 * Declares account operations against the back end: login and verification-code challenges,
 * registration and password reset, profile and settings, video history and favourites, messages,
 * push registration, playback and error tracking, uploads, onboarding and account deletion.
 * Results come back as ApiResult or BaseErrorDto values, so callers check a success flag. Two
 * default methods chain calls for e-mail flows: they request a challenge and then finish
 * registration or reset with its id. Implementers therefore only supply the id-based versions.
 */
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Services.Me;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    public interface IAccountService
    {
        Task<ApiResult<LoginDto>> LoginAsync(string userName, string password, string tenancyName = null);
        /// <summary>
        /// countryCode defaults to an empty string and tenancyName to null; the e-mail overloads
        /// below pass an empty countryCode and their own tenancyName.
        /// </summary>
        Task<ApiResult<ChallengeDto>> GenerateCodeAsync(string userName, string countryCode = "", string tenancyName = null);
        Task<BaseErrorDto> RegisterAsync(int challengeId, string code, string password, bool allowAd);
        Task<BaseErrorDto> ResetPasswordAsync(int challengeId, string code, string newPassword);
        Task<ApiResult<NotificationDto>> GetSettings();
        Task<IpOutputDto> GetCity();
        Task<ApiResult<ImageDto>> GetImagesAsync(string tag, int pageIndex = 0);
        Task<ApiResult<TokenDto>> AccessTokenAsync();
        Task<ApiResult<TokenDto>> GetTenantTokenAsync();
        Task<ApiResult<UserDto>> GetUserProfileAsync();
        Task<BaseErrorDto> UpdateUserProfileAsync(string name, string avatarUrl, string department, string title, string phoneNumber, string emailAddress, bool recieveAd);
        Task<BaseErrorDto> UpdateUserPasswordAsync(string password, string passwordConfirm);
        Task<ApiResult<List<PlaylistUnits>>> GetVideoHistories(int pageIndex);
        Task<ApiResult<List<FavoritedVideo>>> GetFavoriteVideo(int pageIndex);
        Task<BaseErrorDto> FavoriteVideo(int unitId);
        Task<ApiResult<List<UserMessage>>> GetMessages(int pageIndex, string searchText = null);
        Task<HttpResponseMessage> RegisterNotification(string pushChannel);
        Task TrackVideo(int id, string eventMetric, int progress, bool isFullScreen = false, bool isLive = false, bool isLiving = false, int videoLength = 0);
        Task TrackError(int id, int progress, string errorCode, string errorMessage, bool isFullScreen = false, bool isLive = false, bool isLiving = false);
        Task<BaseErrorDto> UploadVideo(UploadCreateModel createModel);
        Task<ApiResult<List<UploadListModel>>> GetUploadVideoHistory(int pageIndex, string searchText = null, int pageSize = 10);
        Task<ApiResult<LoginDto>> AutoLoginAsync(string challenge, int challengeId);
        Task<ApiResult<SignupTableOutputDto>> OnBoard();
        Task<BaseErrorDto> DeleteAccount();

        /// <summary>
        /// Register or reset by e-mail within the customer's tenancy: a challenge for the e-mail,
        /// then completed with the code and password.
        /// </summary>
        async Task<BaseErrorDto> RegisterAsync(string tenancyName, string code, string email, string password)
        {
            // Result.ChallengeId is read only when the challenge call succeeds; otherwise the
            // challenge's ErrorDto is returned as is, and nothing is registered. Registration
            // through this path always passes allowAd false.
            var challenge = await GenerateCodeAsync(email, "", tenancyName);
            return challenge.Success ? await RegisterAsync(challenge.Result.ChallengeId, code, password, false) : challenge.ErrorDto;
        }

        async Task<BaseErrorDto> ResetPasswordAsync(string tenancyName, string code, string email, string newPassword)
        {
            // This follows the same two-step flow as the register overload, ending in the id-based
            // ResetPasswordAsync; both calls go through the interface, so an implementation's own
            // versions are the ones run.
            var challenge = await GenerateCodeAsync(email, "", tenancyName);
            return challenge.Success ? await ResetPasswordAsync(challenge.Result.ChallengeId, code, newPassword) : challenge.ErrorDto;
        }
    }
}

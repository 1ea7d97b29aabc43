/*
 * Declares live-activity operations: lists and details, subscriptions, photos, settings, chat
 * messages, quizzes, sign-up forms, and starting or stopping the user's own live push. A default
 * overload that takes an ActivityListType forwards to the paged list call with page 0, passing its
 * state and using maxResultCount as the page size. SignupStatus is the outcome returned by
 * OnBoardSubmit.
 */
using MvxStandardTemplate.Common;
using System.Collections.Generic;
using System.Threading.Tasks;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Services.Live
{
    public interface ILiveService
    {
        Task<ApiResult<List<ActivityListDto>>> GetLivelistAsync(int pageIndex);
        Task<ApiResult<ActivityDto>> GetLiveAsync(int id);
        /// <summary>
        /// currentOrPast is nullable and defaults to true; pageSize defaults to 20.
        /// </summary>
        Task<ApiResult<List<ActivityListDto>>> GetActivitylistAsync(int pageIndex, bool? currentOrPast = true, int pageSize = 20);
        Task<ApiResult<ActivityDto>> GetActivityAsync(int id);
        Task<ApiResult<bool>> GetSubscriptionStatus(int id);
        Task<ApiResult<bool>> Subscribe(int id);
        Task<ApiResult<ActivityPhotoDto>> GetActivityPhotosAsync(int id, int pageIndex);
        Task<BaseErrorDto> PostActivityPhotosAsync(int id, string photoUrl);
        Task<ApiResult<SettingDto>> GetSetting(int id);
        Task<ApiResult<List<MessageDto>>> GetLiveChatMessage(int panelId, bool onlySpeaker, int pageIndex);
        Task<BaseErrorDto> PostChatMessage(int panelId, string message, string blobDisplayName, string blobUrl, string mediaTimeLength);
        Task<ApiResult<List<LiveQuizDto>>> GetQuizs(long quizCollectionId, int pageIndex);
        Task<BaseErrorDto> PostChoice(int choiceId);
        Task<BaseErrorDto> PostSubjectiveQuizAnswer(int quizId, string myAnswer);
        /// <summary>
        /// contentId and contentType are nullable, so a form can be fetched or submitted without
        /// naming a content item.
        /// </summary>
        Task<ApiResult<SignupTableOutputDto>> GetFormV2(int formId, int? contentId, ItemType? contentType);
        Task<ApiResult<SignupStatus>> OnBoardSubmit(int formId, int? contentId, ItemType? contentType, List<string> questions, List<string> answers);
        /// <summary>
        /// The RTMP result type is nested in LiveService.
        /// </summary>
        Task<ApiResult<LiveService.RtmpModel>> StartLive(int id);
        Task<BaseErrorDto> StopLive(int id);

        /// <summary>
        /// The first page of every activity (state null: current and past), up to maxResultCount.
        /// </summary>
        Task<ApiResult<List<ActivityListDto>>> GetActivitylistAsync(ActivityListType type, bool? state = true, int maxResultCount = 20)
            => GetActivitylistAsync(0, state, maxResultCount);
    }

    /// <summary>
    /// The outcome of submitting a sign-up form, sent by the server as its number.
    /// </summary>
    public enum SignupStatus
    {
        /// <summary>
        /// The members take implicit values 0 to 3 in declaration order, so inserting or reordering
        /// them changes which number maps to which outcome.
        /// </summary>
        SignupSuccessful,
        Signuped,
        OnBlacklist,
        InvalidEmail
    }
}

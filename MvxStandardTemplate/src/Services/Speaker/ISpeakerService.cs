/*
 * Declares speaker access: the speakers of a content item, optionally capped by takeSpeakerNum,
 * one speaker's details, and that speaker's content of an item type, paged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Speaker
{
    public interface ISpeakerService
    {
        Task<ApiResult<List<SpeakerDto>>> GetSpeakers(int contentId, AppConstants.ItemType itemType, int? takeSpeakerNum = null);
        Task<ApiResult<SpeakerDto>> GetSpeakerDetail(int id);
        Task<ApiResult<List<SpeakerContentDto>>> GetSpeakerContents(int id, AppConstants.ItemType itemType, int pageIndex);
    }
}

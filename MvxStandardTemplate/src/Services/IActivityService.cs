using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// Implemented by Activity.ActivityService; its callers import only this namespace.
    /// </summary>
    public interface IActivityService
    {
        Task<ApiResult<List<ActivityListDto>>> GetActivitiesAsync(string keyword, int pageNumber);
        Task<ApiResult<ActivityDto>> GetActivityAsync(int id);
        Task<AzureSchoolDto> GetAzureSchoolAsync(string azureSchoolnumber);
        Task<AzureSchoolListDto> GetAzureSchoolListAsync();
    }
}

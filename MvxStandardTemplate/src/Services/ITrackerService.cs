/*
 * Declares starting and stopping content tracking by id and item type, and reporting app opens.
 */
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    public interface ITrackerService
    {
        void StartTracker(int id, AppConstants.ItemType contentType, string title);
        void StopTracker();
        void StopTracker(int id, AppConstants.ItemType contentType);
        Task<BaseErrorDto> AppOpenTimes();
    }
}

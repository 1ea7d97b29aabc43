using System;

namespace MvxStandardTemplate.Helper
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// A local time as shown in lists: 今天/昨天/明天 HH:mm near today, MM-dd HH:mm within
        /// the year, yyyy-MM-dd HH:mm otherwise.
        /// </summary>
        public static string GetTimeString(DateTime time)
        {
            switch ((time.Date - DateTime.Today).Days)
            {
                case 0: return $"今天 {time:HH:mm}";
                case -1: return $"昨天 {time:HH:mm}";
                case 1: return $"明天 {time:HH:mm}";
            }
            return time.Year == DateTime.Today.Year ? time.ToString("MM-dd HH:mm") : time.ToString("yyyy-MM-dd HH:mm");
        }
    }
}

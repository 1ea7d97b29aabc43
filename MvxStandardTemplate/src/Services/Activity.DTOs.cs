/*
 * Plain data carriers for activities: ActivityListDto holds the few fields a list needs, while
 * ActivityDto adds an end time, a description, a web link and several streaming URLs for playback.
 */
using System;

namespace MvxStandardTemplate.Services
{
    public class ActivityListDto
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public DateTime StartTime { get; set; }

        public string ImageUrl { get; set; }
    }

    public class ActivityDto
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// Nullable, so an activity may have no end time.
        /// </summary>
        public DateTime? EndTime { get; set; }

        public string ImageUrl { get; set; }

        public string AmsSmoothStreamingURL { get; set; }

        public string AmsMpegDashURL { get; set; }

        public string AmshlsV3URL { get; set; }

        public string AmshlsV4URL { get; set; }

        public string WebUrl { get; set; }

        public string Description { get; set; }
    }
}

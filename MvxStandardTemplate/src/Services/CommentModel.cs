/*
 * Holds one comment with its publisher and creation time.
 */
using MvxStandardTemplate.Helper;
using System;

namespace MvxStandardTemplate.Services
{
    public class CommentModel
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public Publisher Publisher { get; set; }
        public DateTime CreationTime { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Computed on each read from CreationTime through DateTimeHelper.GetTimeString; it has no
        /// setter and stores nothing.
        /// </summary>
        public string DisplayCreationTime { get => DateTimeHelper.GetTimeString(CreationTime); }
    }
}

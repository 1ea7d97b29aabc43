/*
 * Holds a URL, a workflow item type and start and end times as settable properties, unvalidated.
 */
using System;
namespace MvxStandardTemplate.Model
{
    public class VideoWorkflowItem
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Url { get; set; }
        public WorkflowItemType Type { get; set; }
    }
}

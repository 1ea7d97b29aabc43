using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    /// <summary>
    /// A live's workflow (its JSON Workflow field): the videos played in turn in place of the stream.
    /// </summary>
    public class WorkflowViewModel
    {
        public List<WorkflowItem> Items { get; set; }
    }
}

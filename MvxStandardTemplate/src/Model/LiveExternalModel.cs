/*
 * Pairs a live title with an external live web URL.
 */
namespace MvxStandardTemplate.Model
{
    public class LiveExternalModel
    {
        public string LiveTitle { get; set; }
        public string ExternalLiveWebUrl { get; set; }
    }
}

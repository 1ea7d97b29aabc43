/*
 * Plain data holder for one step: an integer Id plus image, title, time and URL as strings.
 */
using MvvmCross.Commands;

namespace MvxStandardTemplate.ViewModels
{
    public class VideoStepModel
    {
        public int Id { get; set; }

        public string StepImage { get; set; }

        public string StepTitle { get; set; }

        public string StepTime { get; set; }

        public string StepUrl { get; set; }
    }
}

/*
 * Describes a section header with an id, image and name. It also holds FFImageLoading
 * transformations for the image and a command that takes the header itself as its parameter.
 */
using FFImageLoading.Work;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Share;
using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    public class VideoHeaderModel
    {
        public int Id { get; set; }
        public string SectionImage { get; set; }
        public string SectionName { get; set; }
        public List<ITransformation> Transformations { get; set; }
        public IMvxCommand<VideoHeaderModel> ToDetailCommand { get; set; }
    }
}

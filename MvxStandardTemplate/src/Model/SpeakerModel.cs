/*
 * Describes a speaker by name, introduction, avatar, title, company and department, plus a command
 * a view can bind to.
 */
using MvvmCross.Commands;

namespace MvxStandardTemplate.Model
{
    public class SpeakerModel
    {
        public int Id { get; set; }
        public string SpeakerName { get; set; }
        public string SpeakerIntroduction { get; set; }
        public string SpeakerAvatarUrl { get; set; }
        public IMvxCommand ToSpeakerDetailCommand { get; set; }
        public string Title { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
    }
}

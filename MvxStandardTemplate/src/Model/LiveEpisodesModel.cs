/*
 * One live episode with poster, description, stream URL, subtitles and a command for switching to
 * it, built on the Xamarin.Forms BindableObject.
 */
using MvvmCross.Commands;
using MvxStandardTemplate.Share;
using Xamarin.Forms;

namespace MvxStandardTemplate.Model
{
    public class LiveEpisodesModel : BindableObject
    {
        public string Name { get; set; }
        public string Poster { get; set; }
        public string Description { get; set; }
        public string AmshlsV3URL { get; set; }
        private bool _isPlaying;
        public bool IsPlaying
        {
            get => _isPlaying;
            set
            {
                // Raises the change notification on every assignment, even when the value is
                // unchanged; the other properties raise none.
                _isPlaying = value;
                OnPropertyChanged(nameof(IsPlaying));
            }
        }
        public IMvxCommand ChangeEpisodeCommand { get; set; }
        public int Id { get; set; }
        public Subtitle[] Subtitles { get; set; }
    }
}

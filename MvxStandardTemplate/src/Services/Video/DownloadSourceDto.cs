/*
 * Selectable video download source that views bind to through MvvmCross.
 */
using MvvmCross.ViewModels;

namespace MvxStandardTemplate.Services.Video
{
    public class DownloadSourceDto : MvxViewModel
    {
        public int Id { get; set; }

        public string Url { get; set; }

        public string Name { get; set; }
    
        public bool Downloaded { get; set; }

        private bool _selected;

        public string DisplayName
        {
            // Appends a fixed suffix to Name when Downloaded is true; neither this nor Downloaded
            // raises a change notification.
            get { return this.Downloaded ? (this.Name + " (已缓存)") : this.Name; }
        }

        public bool Selected
        {
            get => _selected;
            // SetProperty stores the value and raises PropertyChanged only when the value differs.
            set => this.SetProperty(ref _selected, value);
        }
    }
}

/*
 * Selectable property entry with an Id, Type and name, where only Selected raises change
 * notifications. It also carries two command slots, one taking an int and one taking a
 * PostFormDto.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services.Live;

namespace MvxStandardTemplate.Model
{
    public class Property : MvxNotifyPropertyChanged
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public string PropertyName { get; set; }
        private bool _selected;
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }
        public IMvxCommand<int> AgreeCommand { get; set; }
        public IMvxCommand<PostFormDto> InputChangedCommand { get; set; }
    }
}

/*
 * ChannelDetailModel plus a SelectedCommand slot, inheriting its DisplayType mapping.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MvxStandardTemplate.Model
{
    public class RelatedModel : ChannelDetailModel
    {
        public IMvxCommand SelectedCommand { get; set; }
    }
}

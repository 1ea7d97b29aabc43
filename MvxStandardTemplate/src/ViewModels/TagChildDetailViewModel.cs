/*
 * Shows the child channels of a parent channel with one of them selected, and lets the user pick
 * another through TagViewModel. Prepare turns the requested tag id into a position in
 * ParentChannel.ChildChannels. ToChannelCommand awaits the picked index and passes it to
 * ChangeTagAction when one is assigned.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class TagChildDetailViewModel : MvxViewModel<TagChildDetailModel>
    {
        public ChannelModel ParentChannel { get; set; }
        public Action<int> ChangeTagAction;
        private int _selectedChannelPosition;
        public int SelectedChannelPosition
        {
            get => _selectedChannelPosition;
            set => SetProperty(ref _selectedChannelPosition, value);
        }

        public override void Prepare(TagChildDetailModel parameter)
        {
            ParentChannel = parameter.ParentChannel;
            var selectTag = ParentChannel.ChildChannels.FirstOrDefault(x => x.Id == parameter.SelectTagId);
            // If no child has SelectTagId, selectTag is null and IndexOf gives -1 unless the list
            // holds a null entry.
            SelectedChannelPosition = ParentChannel.ChildChannels.IndexOf(selectTag);
        }
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                AppConstants.NavigationService.Close(this);
            });
        }

        public IMvxCommand ToChannelCommand
        {
            get => new MvxCommand(async () =>
            {
                var positon = await AppConstants.NavigationService.Navigate<TagViewModel, List<ChannelModel>, int?>(ParentChannel.ChildChannels);
                // When the picker returns no value, the selection is left unchanged.
                if (positon.HasValue)
                {
                    ChangeTagAction?.Invoke(positon.Value);
                }
            });
        }
    }
}

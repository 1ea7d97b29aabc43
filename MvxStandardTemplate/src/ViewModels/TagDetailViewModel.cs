/*
 * Backs a tag screen with channel tabs. Prepare stores the starting position and loads the channel
 * list from the "ChannelsKey2" MonkeyCache entry. ToChannelCommand opens TagViewModel with that
 * list and switches to whatever index it returns.
 */
using System;
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class TagDetailViewModel : MvxViewModel<int>
    {
        #region 属性

        public int Position { get; private set; }

        /// <summary>
        /// Stays null when the cache entry is missing, expired or empty.
        /// </summary>
        public List<ChannelModel> Channels { get; private set; }
        
        private int _selectedChannelPosition;
        public int SelectedChannelPosition
        {
            get => _selectedChannelPosition;
            set => SetProperty(ref _selectedChannelPosition, value);
        }
        #endregion                

        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            AppConstants.NavigationService.Close(this);
        });

        /// <summary>
        /// The picker returns null when it is closed with back, and then nothing changes; otherwise
        /// ChangeTagAction is called before SelectedChannelPosition is updated.
        /// </summary>
        public IMvxCommand ToChannelCommand => new MvxCommand(async () =>
        {
            var position = await AppConstants.NavigationService.Navigate<TagViewModel, List<ChannelModel>, int?>(Channels);

            if (position.HasValue)
            {
                ChangeTagAction?.Invoke(position.Value);
                SelectedChannelPosition = position.Value;
            }
        });

        public void LoadChannels()
        {
            if (Barrel.Current.Exists("ChannelsKey2") && !Barrel.Current.IsExpired("ChannelsKey2"))
            {
                var data = Barrel.Current.Get<List<ChannelModel>>("ChannelsKey2");
                if (data != null && data.Count > 0)
                {
                    Channels = data;
                }
            }
        }

        public override void Prepare(int parameter)
        {
            Position = parameter;
            
            LoadChannels();
        }
        
        public TagDetailViewModel()
        {     
        }

        #region 委托
        /// <summary>
        /// Receives the chosen channel index; while it is null the choice only updates
        /// SelectedChannelPosition.
        /// </summary>
        public Action<int> ChangeTagAction;
        #endregion
    }

}

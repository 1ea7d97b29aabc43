/*
 * Channel picker. Prepare copies the given channels into Channels, SelectedCommand closes with the
 * tapped channel's index, and BackCommand closes with null, which is the int? value a caller
 * awaiting Navigate receives.
 */
using System.Collections.Generic;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class TagViewModel : MvxViewModel<List<ChannelModel>, int?>
    {
        #region 字段

        private MvxObservableCollection<ChannelModel> _channels;
        private double _statusBarHeight;
        private readonly IMvxNavigationService _navigationService;
        /// <summary>
        /// Set around the close call in BackCommand; because Close is not awaited, it is reset
        /// right after the call.
        /// </summary>
        private bool _focused;
        #endregion
        #region 属性       

        public MvxObservableCollection<ChannelModel> Channels
        {
            get => _channels;
            set => SetProperty(ref _channels, value);
        }
       
        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        
        #endregion

        public IMvxCommand BackCommand => new MvxCommand(() =>
            {
                if (_focused) return;

                _focused = true;
                _navigationService.Close<int?>(this, null);
                _focused = false;
            });

        public TagViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight; 
            Channels = new MvxObservableCollection<ChannelModel>();
        }

        public override void Prepare(List<ChannelModel> parameter)
        {
            // A null or empty list leaves Channels empty.
            if (parameter != null && parameter.Count > 0)
                Channels.AddRange(parameter);
        }

        public IMvxCommand SelectedCommand => new MvxCommand<ChannelModel>(model =>
            {
                // The result is the channel's position in Channels; a model that is not in the
                // list yields -1 from IndexOf, and that -1 is returned.
                _navigationService.Close<int?>(this, Channels.IndexOf(model));
            });
    }
}

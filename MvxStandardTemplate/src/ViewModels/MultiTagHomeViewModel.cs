/*
 * Loads tag channels for the multi-tag home page on the first "Home" message from RootViewModel
 * and exposes them as Channels. Tags come from the search service; if that call fails, an
 * unexpired list cached under "ChannelsKey2" is used instead. IsShowEmpty, IsLoadedData and
 * IsShowIcon are set together to switch between the empty state and the loaded view.
 * ToChannelCommand opens a tag picker with the full list, and a returned position is applied
 * through ChangeTagAction and SelectedChannelPosition.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    public class MultiTagHomeViewModel : MvxViewModel
    {
        #region Fields and Properties

        /// <summary>
        /// Set true once the service call or the cache fallback finishes, even when no channels
        /// were found; the offline path leaves it unchanged.
        /// </summary>
        private bool _isLoadedData;
        private bool _isShowEmpty;
        public bool IsLoadedData
        {
            get => _isLoadedData;
            set => SetProperty(ref _isLoadedData, value);
        }
        public bool IsShowEmpty
        {
            get => _isShowEmpty;
            set => SetProperty(ref _isShowEmpty, value);
        }
        private bool _isShowIcon;
        public bool IsShowIcon
        {
            get => _isShowIcon;
            set => SetProperty(ref _isShowIcon, value);
        }

        private int _selectedChannelPosition;
        public int SelectedChannelPosition
        {
            get => _selectedChannelPosition;
            set => SetProperty(ref _selectedChannelPosition, value);
        }

        private MvxObservableCollection<ChannelModel> _channels;
        public MvxObservableCollection<ChannelModel> Channels
        {
            get => _channels;
            set => SetProperty(ref _channels, value);
        }

        /// <summary>
        /// Assigned by the view; it is invoked with the picked position before
        /// SelectedChannelPosition changes.
        /// </summary>
        public Action<int> ChangeTagAction;
        #endregion

        /// <summary>
        /// The full list passed to the tag picker; Channels is the bound collection that gets
        /// appended from it.
        /// </summary>
        private List<ChannelModel> _chanels;

        private readonly ISearchService _searchService;
        private readonly IMvxNavigationService _navigationService;

        public IMvxCommand ToChannelCommand
        {
            get => new MvxCommand(async () =>
            {
                // The picker returns a nullable position; null leaves the current tag unchanged.
                var position = await _navigationService.Navigate<TagViewModel, List<ChannelModel>, int?>(_chanels);
                if (!position.HasValue) return;
                this.ChangeTagAction?.Invoke(position.Value);
                SelectedChannelPosition = position.Value;
            });
        }
        public MultiTagHomeViewModel()
        {
            _searchService = MvvmCross.Mvx.IoCProvider.Resolve<ISearchService>();
            _navigationService = MvvmCross.Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            Channels = new MvxObservableCollection<ChannelModel>();

           
            Xamarin.Forms.MessagingCenter.Unsubscribe<RootViewModel>(this, "Home");
            Xamarin.Forms.MessagingCenter.Subscribe<RootViewModel>(this, "Home", (sender) =>
            {
                // Loading happens only while Channels is empty, so later "Home" messages return
                // early.
                if (Channels != null && Channels.Count > 0) return;
                LoadChannels();
            });
        }

        /// <summary>
        /// When offline, shows the empty state and a translated toast without contacting the
        /// service.
        /// </summary>
        public async Task LoadChannels()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                IsShowEmpty = true;
                UserDialogsHelper.ShowToast(TranslationHelper.Translate("NetworkError"));
                return;
            }
            #region 标签
            var result = await _searchService.GetTags();
            if (result != null && result.Success)
            {
                if (result.Result != null && result.Result.Count > 0)
                {
                    // Maps each tag to a ChannelModel, including one level of children. Missing
                    // icons fall back to "channel_item", and null ChildTags stay null.
                    _chanels = result.Result.Select(x => new ChannelModel()
                    {
                        Channel = x.TagName,
                        Id = x.Id,
                        Icon= x.Icon ?? "channel_item",
                        ChildChannels = x.ChildTags?.Select(t=>new ChannelModel { Channel = t.TagName, Id = t.Id, Icon = t.Icon ?? "channel_item" }).ToList()
                    }).ToList();


                    // AddRange appends, which is why the "Home" handler calls this only while
                    // Channels is empty.
                    Channels.AddRange(_chanels);
                    IsShowEmpty = false;
                    IsLoadedData = IsShowIcon = true;
                }
                else
                {
                    // A successful call that returns zero tags counts as loaded but empty.
                    IsShowEmpty = IsLoadedData = true;
                }
            }
            else
            {
                //加载缓存
                if (MonkeyCache.FileStore.Barrel.Current.Exists("ChannelsKey2") && !MonkeyCache.FileStore.Barrel.Current.IsExpired("ChannelsKey2"))
                {
                    // Fallback for a null or unsuccessful result: a valid cached list is shown
                    // just like fresh data.
                    _chanels = MonkeyCache.FileStore.Barrel.Current.Get<List<ChannelModel>>("ChannelsKey2");
                    if (_chanels != null && _chanels.Count > 0)
                    {
                        Channels.AddRange(_chanels);
                        IsShowEmpty = false;
                        IsLoadedData = IsShowIcon = true;
                        return;
                    }
                }

                // Reached when the cache entry is missing, expired, or holds no channels.
                IsShowEmpty = IsLoadedData = true;
            }
            #endregion
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public IMvxCommand SearchCommand
        {
            get => new MvxCommand(() =>
            {
                // Opens search with the scope string "All".
                _navigationService.Navigate<SearchListViewModel, string>("All");
            });
        }

    }
}

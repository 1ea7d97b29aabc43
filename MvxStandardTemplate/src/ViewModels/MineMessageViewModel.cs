/*
 * Shows the user's notification messages, loaded page by page from the account service into All.
 * Initialize clears AppConstants.NotificationChanged, builds RetryCommand and loads the first
 * page. ItemAppearingCommand asks for the next page when the last item appears, until a short page
 * sets _noMoreData. A refresh clears the list when its response succeeds, and a sign-out error
 * sends the user to login.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineMessageViewModel : BaseViewModel
    {
        #region Field
        /// <summary>
        /// Starts true, so paging stays off until a full page has arrived.
        /// </summary>
        bool _noMoreData = true;
        /// <summary>
        /// Page index passed to GetMessages; ItemAppearingCommand increments it before each
        /// next-page load.
        /// </summary>
        int _pageNumber;
        MvxObservableCollection<MineMessageModel> _all;
        bool _focused = false;
        IAccountService _accountService;
        IMvxNavigationService _navigationService;
        /// <summary>
        /// True while ItemAppearingCommand is loading a page; GetNotifications reads it to decide
        /// on the busy state.
        /// </summary>
        bool _isAppearingLoad = false;
        #endregion

        #region Property
        public MvxObservableCollection<MineMessageModel> All
        {
            get
            {
                if (_all == null)
                    _all = new MvxObservableCollection<MineMessageModel>();
                return _all;
            }
            set => SetProperty(ref _all, value);
        }
        #endregion

        public MineMessageViewModel(IMvxNavigationService navigationService, IAccountService accountService)
        {
            _accountService = accountService;
            _navigationService = navigationService;
        }

        public override async Task Initialize()
        {
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            AppConstants.NotificationChanged = false;

            RetryCommand = new MvxCommand(() =>
            {
                // Ignored while a load is running; the load is started without awaiting it.
                if (IsBusy)
                    return;

                IsEmpty = false;

                GetNotifications().ContinueWith((task) =>
                {

                });
            });

            await GetNotifications();
        }
        private async Task GetNotifications()
        {
            if (!CheckNetwork(All.Count == 0))
                return;

            // IsBusy is set in every case except when IsRefreshing and _isAppearingLoad are both
            // true.
            if (!IsRefreshing || !_isAppearingLoad)
                IsBusy = true;
            
            var resultPlaylist = await _accountService.GetMessages(_pageNumber);

            IsBusy = false;


            if (resultPlaylist != null && resultPlaylist.Success)
            {
                // The list is cleared only after a successful response, so a failed refresh keeps
                // the old items.
                if (IsRefreshing)
                    All.Clear();

                if (resultPlaylist.Result == null || resultPlaylist.Result.Count == 0)
                {
                    // The empty view is passed whether the list is empty, so an empty later page
                    // keeps the loaded items.
                    ShowEmptyView("暂无消息", "empty", All.Count == 0);                    
                }
                else
                {
                    IsShow = false;                    

                    // Pages hold up to 20 items: a page of 20 enables further loading, a page of 7
                    // marks all data loaded.
                    if (resultPlaylist.Result.Count < 20)
                    {
                        _noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }                      
                    else
                    {
                        _noMoreData = false;
                        FooterLabel = TranslationHelper.Translate("LoadMore");
                    }
                        
                    foreach (var item in resultPlaylist.Result)
                    {
                        All.Add(new MineMessageModel
                        {
                            Id = item.Id,
                            Title = item.Title,
                            Content = item.Content,
                            CreationTime = item.creationTime
                        });
                    }
                }
            }
            else
            {
                if (resultPlaylist.ErrorDto.SignOut)
                {
                    // A sign-out error goes to login instead of showing the error view.
                    await CommonHelper.Login("请先登录");
                    return;
                }

                ShowErrorView(All.Count == 0);
            }
        }

        public IMvxCommand ItemAppearingCommand
        {
            get => new MvxCommand<MineMessageModel>(async(paramter) =>
            {                  
                if (_noMoreData)
                    return;

                // Only the last item's appearance triggers a load: with 20 items, the item whose
                // Id matches All[19] loads page _pageNumber + 1.
                MineMessageModel modelLast = All[All.Count - 1];
                if (modelLast.Id == paramter.Id)
                {
                    _isAppearingLoad = true;
                    FooterLabel = TranslationHelper.Translate("Loading");
                    _pageNumber++;
                    await GetNotifications();

                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                    _isAppearingLoad = false;
                }
            });
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                // _focused blocks a second close while the first call runs; Close is not awaited,
                // so the flag resets right away.
                if (_focused)
                    return;
                _focused = true;
                _navigationService.Close(this);
                _focused = false;
            });
        }
    }
}

/*
 * Shows course videos fetched in one request from the activity service's Azure school endpoint,
 * flattening each course's video list into the bound All collection without paging. ViewAppearing
 * starts the load only when online and while the list is empty. RefreshCommnad sets
 * _isCleanAllNeeded so that GetAzureSchoolList replaces the items instead of appending.
 * ViewAppeared warns about the lost connection only while nothing is shown. Selecting an item and
 * running ToDetailCommand opens the activity detail page, and BackCommand closes this page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class AzureSchoolListViewModel: BaseViewModel
    {
        public AzureSchoolListViewModel(IMvxNavigationService navigationService, IActivityService activityService)
        {
            _activityService = activityService;
            _navigationService = navigationService;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }
        
        /// <summary>
        /// Set around the Close call in BackCommand so that a repeat call during it returns early.
        /// </summary>
        private bool _focused;

        private readonly IActivityService _activityService;
        private readonly IMvxNavigationService _navigationService;
        
        private bool _noData;
        
        public bool NoData
        {
            get => _noData;
            set => SetProperty(ref _noData, value);
        }
        
        private string _courseName;
        
        public string CourseName
        {
            get { return _courseName; }
            set { SetProperty(ref _courseName, value); }
        }
        
        private ActivityListModel _selectedListItem;

        public ActivityListModel SelectedListItem
        {
            get { return _selectedListItem; }
            set { SetProperty(ref _selectedListItem, value); }
        }
        
        private ObservableCollection<ActivityListModel> _all;

        /// <summary>
        /// Created on demand, so the Count checks in the view lifecycle methods never meet null.
        /// </summary>
        public ObservableCollection<ActivityListModel> All
        {
            get
            {
                if (_all == null)
                    _all = new ObservableCollection<ActivityListModel>();
                return _all;
            }
            set
            {
                SetProperty(ref _all, value);
            }
        }
        
        private IMvxCommand _toDetailCommand;

        public IMvxCommand ToDetailCommand =>
            _toDetailCommand ?? (_toDetailCommand = new MvxCommand(() =>
            {
                if (SelectedListItem == null)
                    return;
                _navigationService.Navigate<ActivityDetailViewModel, ActivityListModel>(SelectedListItem);
                SelectedListItem = null;
            }));
        
        public IMvxCommand BackCommand =>
            new MvxCommand(() =>
            {
                if (_focused) return;
                _focused = true;
                _navigationService.Close(this);
                _focused = false;
            });

        private IMvxCommand _refreshCommnad;
        private bool _isCleanAllNeeded = false;

        /// <summary>
        /// GetAzureSchoolList clears the list only when the response carries data, so a failed or
        /// empty refresh keeps the current items. The flag is reset afterwards in every case.
        /// </summary>
        public IMvxCommand RefreshCommnad =>
            _refreshCommnad ?? (_refreshCommnad = new MvxCommand(async () =>
                                                                 {
                                                                     _isCleanAllNeeded = true;
                                                                     await GetAzureSchoolList();
                                                                     _isCleanAllNeeded = false;
                                                                 }));
        

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            if (!ConnectivityHelper.IsConnected || All.Count > 0)
                return;
            
            // Started without waiting from the synchronous override; the empty continuation does
            // nothing with the result.
            GetAzureSchoolList()
                .ContinueWith(task =>
                {
                });
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (All.Count > 0)
                return;
            
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
            }
        }
        private async Task GetAzureSchoolList()
        {
            // The refresh indicator stays on for the whole request, for the first load as well as
            // for refreshes.
            IsRefreshing = true;
            var result = await _activityService.GetAzureSchoolListAsync();
            IsRefreshing = false;
            if (result != null && result.Data != null && result.Data.Count > 0)
            {
                if(_isCleanAllNeeded)
                    All.Clear();
                foreach (var item in result.Data)
                {
                    // Assigned for every course, including courses with no videos, so after the
                    // loop it holds the last course's name. For courses A and B, CourseName ends
                    // as B.
                    CourseName = item.Course_name;
                    // Courses without videos add no rows.
                    if (item.Vlist == null || item.Vlist.Count == 0)
                        continue;
                    foreach (var video in item.Vlist)
                    {
                        All.Add(new ActivityListModel()
                                {
                                    TitleText = video.Title,
                                    ImageUrl = video.Banner,
                                    IsActivity = false,
                                    IsAzureSchool = true,
                                    AzureSchoolNumber = video.Number
                                });
                    }

                    NoData = All.Count == 0;
                }
            }
            else if(result.ErrCode != "0")
            {
                await UserDialogsHelper.ShowAlertAsync(result.Msg);
            }
        }
        
    }
}

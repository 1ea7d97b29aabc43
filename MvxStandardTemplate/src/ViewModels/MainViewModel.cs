/*
 * Hosts a main screen of child lists and triggers their loading mostly through MessagingCenter
 * messages sent from itself; tag 2 instead prepares an in-process video list view model.
 * ViewAppearing sends the main-list load once, and LoadChildrenData switches loads by tag while
 * skipping repeats of the last tag.
 */
using System;
using System.Collections.Generic;
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.Commands;
using Acr.UserDialogs;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class MainViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IDeviceService _deviceService;

        public VideoListViewModel VideoListViewModel { get; set; }

        /// <summary>
        /// Makes ViewAppearing send loadMainListData only on the first appearance.
        /// </summary>
        bool IsFirstLoad = true;

        /// <summary>
        /// Starts at 0, matching the main list loaded on first appearance, so an initial
        /// LoadChildrenData(0) sends nothing.
        /// </summary>
        int lastTag = 0;

        public MainViewModel(IMvxNavigationService navigationService, IDeviceService deviceService)
        {
            _navigationService = navigationService;
            _deviceService = deviceService;
            // The video list child view model exists only on iPhone, so tag 2 in LoadChildrenData
            // does nothing elsewhere.
            if (deviceService.IsIphone)
            {
                VideoListViewModel = new VideoListViewModel();
            }

            //监听通知加载对应数据
            MessagingCenter.Unsubscribe<Application, Dictionary<string, string>>(Application.Current, "Increase");
            // The preceding unsubscribe keeps a recreated instance from stacking a second Increase
            // handler on Application.Current.
            MessagingCenter.Subscribe<Application, Dictionary<string, string>>(Application.Current, "Increase", (sender, args) =>
            {
                Device.BeginInvokeOnMainThread(() => {
                });
            });
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            if (IsFirstLoad)
            {
                MessagingCenter.Send(this, "loadMainListData");
                IsFirstLoad = false;
            }
        }

        public void LoadChildrenData(int tag)
        {
            // Repeated selection of the same tag is ignored: tags 1, 1, 3 send loadLiveListData
            // once, then loadActivityListData.
            if (tag == lastTag)
                return;
            lastTag = tag;
            switch (tag)
            {
                case 0:
                    MessagingCenter.Send(this, "loadMainListData");
                    break;
                case 1:
                    MessagingCenter.Send(this, "loadLiveListData");
                    break;
                case 2:
                    VideoListViewModel?.Prepare();
                    break;
                case 3:
                    MessagingCenter.Send(this, "loadActivityListData");
                    break;
                // Any tag outside 0 to 3, such as 4 or -1, requests template data.
                default:
                    MessagingCenter.Send(this, "loadTemplateData");
                    break;
            }
        }
   
    }
}

/*
 * Shows the details of one conference hall. Prepare stores the HallModel passed in by navigation
 * and creates an empty Topics list. Initialize then calls LoadData, which fetches the hall detail
 * by Model.Id from IConferenceService. On success it fills the two text properties, the
 * bottom-button flag and the topic rows. A sign-out error sends the user to login, and any other
 * failure shows the error view. LoadData then reads the cached custom menu from the Barrel to
 * enable the menu, unless it has already returned early. The commands open a live topic, the two
 * rich-text pages or the menu page, or close this page.
 */
using Flurl.Http;
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.Conference;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Conference;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ConferenceHallDetailViewModel : BaseViewModelWithParam<HallModel, string>
    {
        /// <summary>
        /// Set only from the "ConferenceMenus" cache entry in LoadData. It stays null when no
        /// non-empty cached list is found, and ToMenuCommand passes it as it stands.
        /// </summary>
        List<ConferenceCustomMenuItem> _menus;

        private readonly IConferenceService _conferenceService;
        private readonly IMvxNavigationService _navigationService;

        public HallModel Model { get; private set; }
        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        private string _customContent;
        public string CustomContent
        {
            get => _customContent;
            set => SetProperty(ref _customContent, value);
        }


        private bool _showBottomBtn;
        public bool ShowBottomBtn
        {
            get => _showBottomBtn;
            set => SetProperty(ref _showBottomBtn, value);
        }

        bool _showMenu;
        /// <summary>
        /// 显示自定义菜单
        /// </summary>
        public bool ShowMenu
        {
            get => _showMenu;
            set => SetProperty(ref _showMenu, value);
        }

        private TopicModel _selectedListItem;
        /// <summary>
        /// 选中的item
        /// </summary>
        public TopicModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }


        private MvxObservableCollection<TopicModel> _topics;
        /// <summary>
        /// 专场话题列表
        /// </summary>
        public MvxObservableCollection<TopicModel> Topics
        {
            get => _topics;
            set => SetProperty(ref _topics, value);
        }

        public ConferenceHallDetailViewModel(IMvxNavigationService navigationService, IConferenceService conferenceService)
        {
            // Taps are ignored while a load is in flight. Otherwise it clears IsEmpty and starts
            // LoadData again without awaiting it. LoadData appends to Topics and never clears it.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                LoadData();
            });

            _conferenceService = conferenceService;
            _navigationService = navigationService;
        }

        public override void Prepare(HallModel parameter)
        {
            Model = parameter;
            // Topics is created here and not in the constructor, so LoadData, which appends to it
            // and reads Model.Id, can only run after Prepare.
            Topics = new MvxObservableCollection<TopicModel>();

        }

        /// <summary>
        /// 初始化获取Api数据
        /// </summary>
        public async override Task Initialize()
        {
            await LoadData();
        }

        private async Task LoadData()
        {
            IsBusy = true;
            var result = await _conferenceService.GetHallDetailAsync(Model.Id);
            // IsBusy is cleared as soon as the request returns, whatever the outcome, so
            // RetryCommand accepts taps again from this point.
            IsBusy = false;
            if (result.Success)
            {
                IsShow = false;

                // A successful response with no body returns here, so the cached menu below is not
                // read on this path.
                if (result.Result == null) return;

                Description = result.Result.Introduction;
                CustomContent = result.Result.CustomContent;
                // The button shows when either text has visible content. For example, Introduction
                // "  " with CustomContent "x" gives true, and both null or whitespace gives false.
                ShowBottomBtn = !string.IsNullOrWhiteSpace(result.Result.Introduction) || !string.IsNullOrWhiteSpace(result.Result.CustomContent);

                // Each service topic is copied into a new TopicModel with Id, times, Title and
                // LiveState. The rows are collected in a local list and appended to Topics with
                // one AddRange call.
                List<TopicModel> topics = new List<TopicModel>();
                foreach (var item in result.Result.Topics)
                {
                    topics.Add(new TopicModel
                    {
                        Id = item.Id,
                        EndTime = item.EndTime,
                        StartTime = item.StartTime,
                        Title = item.Title,
                        LiveState = item.LiveState

                    });
                }
                Topics.AddRange(topics);
            }
            else
            {

                // On sign-out the login prompt is awaited and the method returns, which skips both
                // the error view and the menu cache read below.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                ShowErrorView(true);

            }

            //菜单数据获取Barrel
            if (Barrel.Current.Exists("ConferenceMenus") && !Barrel.Current.IsExpired("ConferenceMenus"))
            {
                List<ConferenceCustomMenuItem> menus = Barrel.Current.Get<List<ConferenceCustomMenuItem>>("ConferenceMenus");
                if (menus != null && menus.Count > 0)
                {
                    _menus = menus;
                    ShowMenu = true;
                }
            }
        }

        /// <summary>
        /// 跳转专场直播详情
        /// </summary>
        public IMvxCommand ToDetailCommand
        {
            // Every read of this property builds a new MvxCommand, as the other commands here do.
            get => new MvxCommand(() =>
            {
                // With no selection nothing happens. After navigation starts, the selection is
                // reset to null so that picking the same row again changes the property.
                if (SelectedListItem == null) return;
                _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(
                    new LiveListModel
                    {
                        Id = SelectedListItem.Id
                    });

                SelectedListItem = null;
            });
        }

        /// <summary>
        /// 跳转自定义专场的介绍页
        /// </summary>
        public IMvxCommand ToIntroCommand
        {
            get => new MvxCommand(() =>
            {
                // The Description text, not a separate address, is handed to the rich-text page as
                // WebUrl, titled with the hall name.
                _navigationService.Navigate<RichTextWebViewViewModel, WebContentModel>(new WebContentModel
                {
                    Title = Model.HallName,
                    WebUrl = Description
                });
            });
        }

        /// <summary>
        /// 跳转自定义专场的内容页
        /// </summary>
        public IMvxCommand ToContentCommand
        {
            get => new MvxCommand(() =>
            {
                // Same as ToIntroCommand, but CustomContent is passed as the page content.
                _navigationService.Navigate<RichTextWebViewViewModel, WebContentModel>(new WebContentModel
                {
                    Title = Model.HallName,
                    WebUrl = CustomContent
                });
            });
        }

        /// <summary>
        /// 返回事件
        /// </summary>
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                _navigationService.Close(this);
            });
        }

        /// <summary>
        /// 跳转自定义菜单页
        /// </summary>
        public IMvxCommand ToMenuCommand
        {
            // Opens the menu page with _menus, the list read from the cache during LoadData.
            get => new MvxCommand(() => _navigationService.Navigate<ConferenceMenuViewModel, List<ConferenceCustomMenuItem>>(_menus));
        }

    }
}

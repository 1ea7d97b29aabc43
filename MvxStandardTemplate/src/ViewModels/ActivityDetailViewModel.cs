/*
 * Shows the details of one entry from an activity list: the entry's own values appear first, then
 * a remote service fills in the rest. Prepare copies the passed list entry into bindable
 * properties. Initialize runs after Prepare and returns early when offline or when no entry was
 * passed. Otherwise it sets IsBusy and loads either activity details or Azure school details,
 * depending on the entry's flags. Each loader overwrites the title, content, share link and video
 * URL, and replaces the image only when the list entry had none. The commands close the page,
 * share the current title, image and link, and clear IsBusy.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xamarin.Forms;
using MvxStandardTemplate.Share;
using MvxStandardTemplate.Helper;
using System.Collections.Generic;
using System.Linq;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ActivityDetailViewModel : MvxViewModel<ActivityListModel>
    {
        #region ---Public 属性---

        private int _actId;
        public int ActId
        {
            get => _actId;
            set => SetProperty(ref _actId, value);
        }

        private DateTime _actTime;
        public DateTime ActTime
        {
            get => _actTime;
            set => SetProperty(ref _actTime, value);
        }

        private string _actImage;
        public string ActImage
        {
            get => _actImage;
            set => SetProperty(ref _actImage, value);
        }

        private string _actTitle;
        public string ActTitle
        {
            get => _actTitle;
            set => SetProperty(ref _actTitle, value);
        }

        private string _videoUrl;
        public string VideoUrl
        {
            get => _videoUrl;
            set => SetProperty(ref _videoUrl, value);
        }

        private string _videoImage;
        public string VideoImage
        {
            get => _videoImage;
            set => SetProperty(ref _videoImage, value);
        }

        public Subtitle[] _subtitles;
        public Subtitle[] Subtitles
        {
            get => _subtitles;
            set => SetProperty(ref _subtitles, value);
        }

        private string _content;
        public string Content
        {
            get => _content;
            set => SetProperty(ref _content, value);
        }

        private string _shareUrl;
        public string ShareUrl
        {
            get => _shareUrl;
            set => SetProperty(ref _shareUrl, value);
        }

        private bool _isActivity;
        public bool IsActivity
        {
            get => _isActivity;
            set => SetProperty(ref _isActivity, value);
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        private double _statusBarHeight;

        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        #endregion

        private ActivityListModel _listModel;
        private readonly IActivityService _activityService;
        private readonly IMvxNavigationService _navigationService;
        public ActivityDetailViewModel(IMvxNavigationService navigationService, IActivityService activityService)
        {
            _activityService = activityService;
            _navigationService = navigationService;

            // On Android the height comes from the shared device service; iOS sets 0 explicitly,
            // and any other platform keeps the default 0.
            if (Device.RuntimePlatform == "Android")
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            else if (Device.RuntimePlatform == "iOS")
                StatusBarHeight = 0;
        }
        /// <summary>
        /// Runs before Initialize, so the list entry's id, image, title and date can be bound at
        /// once while the remote details are still loading.
        /// </summary>
        public override void Prepare(ActivityListModel parameter)
        {
            _listModel = parameter;

            ActId = _listModel.Id;
            ActImage = _listModel.ImageUrl;
            ActTitle = _listModel.TitleText;
            ActTime = _listModel.DateText;

            // Seeding VideoImage here is what lets both loaders keep the list image and fill it
            // from the service only when it is empty.
            this.VideoImage = _listModel.ImageUrl;
            IsActivity = _listModel.IsActivity;
        }

        /// <summary>
        /// A successful response with a null Result returns without changing anything, so the
        /// values set in Prepare stay on screen.
        /// </summary>
        private async Task GetActivityDetails()
        {
            var result = await _activityService.GetActivityAsync(_listModel.Id);
            if (result != null && result.Success)
            {
                if (result.Result == null) return;
                ActTitle = result.Result.Title;
                ActTime = result.Result.StartTime;
                ShareUrl = result.Result.WebUrl;
                // Taken again from the list entry, not from the service response.
                IsActivity = _listModel.IsActivity;
                Content = result.Result.Description;

                if (string.IsNullOrEmpty(this.VideoImage))
                {
                    ActImage = result.Result.ImageUrl;
                    VideoImage = result.Result.ImageUrl;
                }

                // iOS gets AmshlsV4URL; every other platform gets AmsMpegDashURL.
                VideoUrl = Device.RuntimePlatform == "iOS" ? result.Result.AmshlsV4URL : result.Result.AmsMpegDashURL;

            }
            else
            {
                // A sign-out response opens the login flow instead of showing the error message.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录", null, null);
                    return;
                }

                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage, null, TranslationHelper.Translate("OK"));
            }
        }


        /// <summary>
        /// ErrCode "0" with null Data changes nothing and shows no alert; any other ErrCode shows
        /// the service message.
        /// </summary>
        private async Task GetAzureSchoolDetails()
        {
            var result=await _activityService.GetAzureSchoolAsync(_listModel.AzureSchoolNumber);
            if (result.ErrCode=="0" && result.Data!=null)
            {
                Content = result.Data.Desc;
                ActTitle = result.Data.Title;
                ShareUrl = result.Data.Callback_url;

                // Subtitles are set only when Srt_url is non-empty, as a single English entry;
                // otherwise the previous value stays.
                if (!string.IsNullOrEmpty(result.Data.Srt_url))
                {
                    var subTitleList = new List<Subtitle>();
                    subTitleList.Add(new Share.Subtitle()
                    {
                         Language= "EnUs",
                         AmsAccessURL= result.Data.Srt_url,
                         LanguageDisplay= "English"
                    });

                    Subtitles = subTitleList.ToArray();
                }

                // Unlike the activity loader, this one leaves ActImage alone, so sharing still
                // uses the list image.
                if (string.IsNullOrEmpty(this.VideoImage))
                {
                    
                    VideoImage = result.Data.Banner;
                }


                // The suffix is appended on every platform, e.g. "…/manifest" becomes
                // "…/manifest(format=m3u8-aapl-v3)".
                VideoUrl = result.Data.Url + "(format=m3u8-aapl-v3)";
            }
            else if (result.ErrCode != "0")
            {
                await UserDialogsHelper.ShowAlertAsync(result.Msg, null, TranslationHelper.Translate("OK"));
            }
        }


        /// <summary>
        /// IsBusy is set true here and neither loader resets it; if the entry is neither an
        /// activity nor an Azure school, nothing loads and IsBusy stays true.
        /// </summary>
        public override async Task Initialize()
        {
            if (!ConnectivityHelper.IsConnected || _listModel == null) return;
            IsBusy = true;

            if (_listModel.IsActivity)
                await GetActivityDetails();
            else if (_listModel.IsAzureSchool)
                await GetAzureSchoolDetails();
        }

        /// <summary>
        /// When offline, Initialize returns silently, so the user is told about the missing
        /// connection here.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
            }
        }



        #region --- 命令 ---

        /// <summary>
        /// Each read of these properties builds a new MvxCommand instance.
        /// </summary>
        public IMvxCommand BackCommand => new MvxCommand(() => { _navigationService.Close(this); });
        public IMvxCommand ShareCommand => new MvxCommand(()
            =>
        {
            // ActImage fills both ImageUrl and VideoImage; VideoImage on this view model is not
            // used.
            AppConstants.DeviceService.Share(new ShareModel()
            {
                ImageUrl = ActImage,
                ShareTitle = ActTitle,
                ShareLink = ShareUrl,
                ShareType = ShareType.News,
                VideoImage = ActImage


            });
        });
        /// <summary>
        /// The only place IsBusy returns to false, so the busy state lasts until the view runs this
        /// command.
        /// </summary>
        public IMvxCommand CompletedCommand => new MvxCommand(() => { IsBusy = false; });
        #endregion
    }
}

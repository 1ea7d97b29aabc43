/*
 * Backs a page showing an external live-stream URL, taking a LiveExternalModel in Prepare and
 * declaring a bool result. ViewAppeared alerts and stops when offline; otherwise, on iOS with a
 * non-empty URL, it shows a loading indicator that CompletedCommand hides. The browser and close
 * commands share a busy flag that makes each return early while it is set.
 */
namespace MvxStandardTemplate.ViewModels
{
    using MvvmCross.Commands;
    using MvvmCross.Navigation;
    using MvvmCross.ViewModels;
    using MvxStandardTemplate.Helper;
    using MvxStandardTemplate.Model;
    using Xamarin.Forms;

    [MvxViewWithXamarinForms]
    public class LiveExternalViewModel : MvxViewModel<LiveExternalModel, bool>
    {
        /// <summary>
        /// Kept so OpenBrowserCommand can tell whether Prepare has run.
        /// </summary>
        private LiveExternalModel _liveList;
        private IMvxNavigationService _navigationService;
        private int _loadingProgress;
        public int LoadingProgress
        {
            get { return _loadingProgress; }
            set { SetProperty(ref _loadingProgress, value); }
        }


        private string _liveTitle;
        public string LiveTitle
        {
            get { return _liveTitle; }
            set { SetProperty(ref _liveTitle, value); }
        }

        private string _externalLiveWebUrl;
        public string ExternalLiveWebUrl
        {
            get { return _externalLiveWebUrl; }
            set { SetProperty(ref _externalLiveWebUrl, value); }
        }

        private int _statusBarHeight;
        public int StatusBarHeight
        {
            get { return _statusBarHeight; }
            set { SetProperty(ref _statusBarHeight, value); }
        }

        public override void Prepare(LiveExternalModel paramter)
        {
            _liveList = paramter;
            LiveTitle = _liveList.LiveTitle;
            ExternalLiveWebUrl = _liveList.ExternalLiveWebUrl;
        }

        /// <summary>
        /// Each command sets this before its action and clears it straight after, in the same
        /// synchronous body.
        /// </summary>
        private bool _focused = false;
        public LiveExternalViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            // Read once at construction.
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Returning here means no loading indicator is shown while offline.
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
                return;
            }

            // Loading is shown only on iOS when a URL is set; CompletedCommand hides it.
            if(!string.IsNullOrEmpty(ExternalLiveWebUrl) && Device.RuntimePlatform == "iOS")
            {
                UserDialogsHelper.ShowLoading();
            }
        }

        public IMvxCommand OpenBrowserCommand
        {
            get => new MvxCommand(() =>
            {
                // Also does nothing until Prepare has stored a model.
                if (_focused || _liveList == null) return;
                _focused = true;
                WebViewHelper.OpenLink(ExternalLiveWebUrl);
                _focused = false;
            });
        }

        public IMvxCommand CloseCommand
        {
            get => new MvxCommand(() =>
            {
                if (_focused) return;
                _focused = true;
                // Passes false as the bool result to the caller and does not await the close.
                _ = _navigationService.Close(this, false);
                _focused = false;
            });
        }

        public IMvxCommand CompletedCommand
        {
            get => new MvxCommand(() =>
            {
                // Pairs with ShowLoading in ViewAppeared.
                UserDialogsHelper.HideLoading();
            });
        }
    }
}

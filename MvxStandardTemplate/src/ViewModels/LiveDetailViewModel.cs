/*
 * Backs a live-stream detail page: Prepare copies the incoming LiveListModel into bindable
 * properties, and Initialize, which MvvmCross runs after Prepare, clears cached images and may
 * open the linked question. The chat view model is released and "WillReleaseLiveDetailPage" is
 * sent from BackCommand on iOS but from ViewDestroy on Android, so each platform does this at its
 * own point. ViewAppeared sends "AutoSubscribe" once after a return from login if the user is
 * logged in.
 */
namespace MvxStandardTemplate.ViewModels
{
    using MvvmCross.Commands;
    using MvvmCross.Navigation;
    using MvvmCross.ViewModels;
    using MvxStandardTemplate.Model;
    using MvvmCross;
    using Xamarin.Forms;
    using MvvmCross.Views;
    using XF.Material.Forms.UI.Dialogs;
    using System.Threading.Tasks;

    public class LiveDetailViewModel : MvxViewModel<LiveListModel>
    {
        private int _liveId;
        public int LiveId
        {
            get { return _liveId; }
            set { SetProperty(ref _liveId, value); }
        }

        public string _liveUrl;
        public string LiveUrl
        {
            get { return _liveUrl; }
            set { SetProperty(ref _liveUrl, value); }
        }


        private string _liveTitle;
        public string LiveTitle
        {
            get { return _liveTitle; }
            set { SetProperty(ref _liveTitle, value); }
        }

        private string _liveImage;
        public string LiveImage
        {
            get { return _liveImage; }
            set { SetProperty(ref _liveImage, value); }
        }

        /// <summary>
        /// Holds the whole parameter so Initialize can read its Question after Prepare has run.
        /// </summary>
        public LiveListModel LiveListModel { get; set; }

        private readonly IMvxNavigationService _navigationService;
        public LiveDetailViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override async Task Initialize()
        {
            // Runs on every platform, before the Android early return.
            AppConstants.DeviceService.DeleteCacheImage();

            if (Device.RuntimePlatform == "Android")
                return;

            // Each link of the chain is checked, and an Id of 0 counts as no question.
            if (LiveListModel != null && LiveListModel.Question != null && LiveListModel.Question.Id != 0)
            {
                // Waits 1000 ms before pushing the question page on top of this one.
                await Task.Delay(1000);
                await _navigationService.Navigate<VideoQuestionDetailViewModel, QuestionModel>(LiveListModel.Question);
            }
        }

        /// <summary>
        /// A null parameter throws at the first line, since Id is read without a check.
        /// </summary>
        public override void Prepare(LiveListModel paramter)
        {
            LiveId = paramter.Id;
            LiveTitle = paramter.LiveTitle;
            LiveImage = paramter.LiveImage;
            LiveListModel = paramter;
        }

        public IMvxCommand BackCommand
        {
            // The getter builds a new command on each read.
            get => new MvxCommand(() =>
            {
                // Android does the same release in ViewDestroy instead.
                if(Device.RuntimePlatform == "iOS")
                {
                    LiveChatViewModel.ViewModel = null;
                    MessagingCenter.Send(App.AppInstance, "WillReleaseLiveDetailPage");
                    // Sends first, then removes App.AppInstance's own subscription to that
                    // message.
                    MessagingCenter.Unsubscribe<App>(App.AppInstance, "WillReleaseLiveDetailPage");
                }

                // The Close task is discarded, not awaited.
                _ = _navigationService.Close(this);
            });
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            if (Device.RuntimePlatform == "Android")
            {
                LiveChatViewModel.ViewModel = null;
                MessagingCenter.Send(App.AppInstance, "WillReleaseLiveDetailPage");
                MessagingCenter.Unsubscribe<App>(App.AppInstance, "WillReleaseLiveDetailPage");
            }
        }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // The flag is cleared before the login check, so a return from login triggers at most
            // one attempt.
            if (AppConstants.IsBackFromLoginPage)
            {
                AppConstants.IsBackFromLoginPage = false;
                if (!AppConstants.AppSettings.HasLogined) return;

                MessagingCenter.Send(App.AppInstance, "AutoSubscribe");
            }
        }
    }
}

/*
 * Drives an audio news page: it receives the news item, tracks the play status and maps player
 * progress to a position. Setting AudioPlayStatus updates the play button glyph, and on Playing it
 * also refreshes Duration from the device service. Progress arrives as a "PlayerUpdatedProgress"
 * message from the App instance. On iOS it is scaled by Duration; on other platforms it is used as
 * the position directly. The back and to-news commands set the status to Quit and close the page,
 * except on Android.
 */
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Extensions;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.News;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class NewsAudioViewModel : MvxViewModel<NewsAudioModel>
    {
        #region Fields and Properities

        private readonly IMvxNavigationService _navigationService;

        private NewsAudioModel _newsItem;
        public NewsAudioModel NewsItem
        {
            get => _newsItem;
            set => SetProperty(ref _newsItem, value);
        }
        /// <summary>
        /// Starts at 1; the iOS progress handler treats any value of 1 or less as unknown and
        /// reloads it from the device service.
        /// </summary>
        private int _duration = 1;
        public int Duration
        {
            get => _duration;
            set => SetProperty(ref _duration, value);
        }
        private int _currentPosition;
        public int CurrentPosition
        {
            get => _currentPosition;
            set => SetProperty(ref _currentPosition, value);
        }
        /// <summary>
        /// Playing uses the same glyph as this initial value, and Pause and End share the other
        /// one.
        /// </summary>
        private string _playBtnIcon = "\uF28B";
        public string PlayBtnIcon
        {
            get => _playBtnIcon;
            set => SetProperty(ref _playBtnIcon, value);
        }
        private AppConstants.PlayStatus _audioplayStatus;

        /// <summary>
        /// The switch runs after SetProperty on every assignment, even when the value has not
        /// changed.
        /// </summary>
        public AppConstants.PlayStatus AudioPlayStatus
        {
            get => _audioplayStatus;
            set
            {
                SetProperty(ref _audioplayStatus, value);
                switch (_audioplayStatus)
                {
                    case AppConstants.PlayStatus.Init:
                        break;
                    case AppConstants.PlayStatus.Buffering:
                        break;
                    case AppConstants.PlayStatus.Playing:
                        // Duration is refreshed from the device each time playback switches to
                        // Playing.
                        Duration = AppConstants.DeviceService.VideoDuration;
                        PlayBtnIcon = "\uF28B";
                        break;
                    case AppConstants.PlayStatus.Pause:
                        PlayBtnIcon = "\uF144"; 
                        break;
                    case AppConstants.PlayStatus.End:
                        PlayBtnIcon = "\uF144";
                        break;
                    case AppConstants.PlayStatus.Quit:
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        public NewsAudioViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;

            // The subscription is keyed on App.AppInstance, so unsubscribing first removes a
            // handler left by an earlier instance of this page.
            MessagingCenter.Unsubscribe<App, double>(App.AppInstance, "PlayerUpdatedProgress");
            MessagingCenter.Subscribe<App, double>(App.AppInstance, "PlayerUpdatedProgress", (app, progess) =>
            {
                if (Device.RuntimePlatform == "iOS")
                {
                    if (!(Duration > 1))
                    {
                        Duration = AppConstants.DeviceService.VideoDuration;
                    }
                    // Example: progress 0.25 with Duration 200 gives CurrentPosition 50.
                    CurrentPosition = (int)(progess * Duration);
                }
                else
                    CurrentPosition = (int)progess;
                   
            });
        }

        /// <summary>
        /// Removes img tags from Detail on the passed object itself (for example "a&lt;img
        /// src=x&gt;b" becomes "ab"), then records the item's Id in AppConstants.AudioNewsId.
        /// </summary>
        public override void Prepare(NewsAudioModel parameter)
        {
            parameter.Detail = Regex.Replace(parameter.Detail, "<img[^>]*>", "", RegexOptions.IgnoreCase);
            NewsItem = parameter;
            AppConstants.AudioNewsId = NewsItem.Id;
        }
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                AudioPlayStatus = AppConstants.PlayStatus.Quit;
                // On Android the command stops after setting Quit and does not close the page
                // here.
                if (Device.RuntimePlatform == "Android") return;
                _navigationService.Close(this);
            });
        }
        public IMvxCommand ToNewsCommand
        {
            get => new MvxCommand(() =>
            {
                // If the news detail page is flagged as destroyed, a new one opens with this
                // item's Id and title; otherwise this page quits and closes as BackCommand does.
                if (AppConstants.IsNewsDetailDestroy)
                {
                    _navigationService.Navigate<NewsDetailViewModel, NewsListModel>(new NewsListModel { Id = NewsItem.Id, TitleText = NewsItem.Title });
                }
                else
                {
                    AudioPlayStatus = AppConstants.PlayStatus.Quit;
                    if (Device.RuntimePlatform == "Android") return;
                    _navigationService.Close(this);
                }
            });
        }

        public IMvxCommand ChangePlayStatusCommand
        {
            get => new MvxCommand(() =>
            {
                // Toggles only between Playing and Pause or End; in Init, Buffering or Quit the
                // command does nothing.
                if (AudioPlayStatus == AppConstants.PlayStatus.Playing)
                {
                    AudioPlayStatus = AppConstants.PlayStatus.Pause;
                }
                else if (AudioPlayStatus == AppConstants.PlayStatus.Pause || AudioPlayStatus == AppConstants.PlayStatus.End)
                {
                    AudioPlayStatus = AppConstants.PlayStatus.Playing;
                }
            });
        }

        public IMvxCommand SeekToCommand
        {
            get => new MvxCommand(() =>
            {
                // Passes the bound CurrentPosition to the device player, in the units the progress
                // handler stored.
                AppConstants.DeviceService.VideoSeekTo(CurrentPosition);
            });
        }

    }
}

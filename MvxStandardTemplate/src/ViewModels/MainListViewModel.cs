/*
 * Drives the home list screen: when RootViewModel sends "MainList", it loads four sections
 * concurrently (banner slides, up to four live activities, one conference and the favourite
 * documents) into bindable collections, each paired with a flag that shows or hides that section.
 * Banner data is also cached under the "HomeBanner" key for 30 days, and LoadData fills Slides
 * from that cache before the connectivity check, so banners can appear offline. Each loader clears
 * and refills its own collection only on a successful response. Failures set a shared
 * _requestFailed flag, which LoadData reports once after all four loaders finish. Commands open a
 * slide's link or navigate to the detail, list, search and file pages.
 */
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Common;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.Conference;
using MvxStandardTemplate.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// The constructor creates the four collections once; the loaders then change them in place
    /// with Clear and AddRange, so bindings keep the same instances and receive change
    /// notifications.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class MainListViewModel : BaseViewModel
    {
        private MvxObservableCollection<MainSlide> _slides;
        public MvxObservableCollection<MainSlide> Slides
        {
            set
            {
                SetProperty(ref _slides, value);
            }
            get
            {
                return _slides;
            }
        }

        private MvxObservableCollection<LiveListModel> _liveItems;
        public MvxObservableCollection<LiveListModel> LiveItems
        {
            set
            {
                SetProperty(ref _liveItems, value);
            }
            get
            {
                return _liveItems;
            }
        }

        private MvxObservableCollection<ConferenceListModel> _conferenceItems;
        public MvxObservableCollection<ConferenceListModel> ConferenceItems
        {
            set
            {
                SetProperty(ref _conferenceItems, value);
            }
            get
            {
                return _conferenceItems;
            }
        }

        private MvxObservableCollection<SharedFileModel> _documentItems;
        public MvxObservableCollection<SharedFileModel> DocumentItems
        {
            set
            {
                SetProperty(ref _documentItems, value);
            }
            get
            {
                return _documentItems;
            }
        }

        /// <summary>
        /// Index into Slides that StartCommand reads, so it must lie between 0 and Slides.Count - 1
        /// when that command runs.
        /// </summary>
        private int _position = 0;
        public int Position
        {
            set
            {
                SetProperty(ref _position, value);
            }
            get
            {
                return _position;
            }
        }

        /// <summary>
        /// Set true when Slides gets items from the cache or the server, and false when the server
        /// returns none; a failed request leaves it as it was.
        /// </summary>
        private bool _isShowBanner;
        public bool IsShowBanner
        {
            set
            {
                SetProperty(ref _isShowBanner, value);
            }
            get
            {
                return _isShowBanner;
            }
        }

        /// <summary>
        /// Follows the same rule as IsShowBanner, but for LiveItems; the conference and file flags
        /// below work the same way for their own collections.
        /// </summary>
        private bool _isShowLive;
        public bool IsShowLive
        {
            set
            {
                SetProperty(ref _isShowLive, value);
            }
            get
            {
                return _isShowLive;
            }
        }

        private bool _isShowConference;
        public bool IsShowConference
        {
            set
            {
                SetProperty(ref _isShowConference, value);
            }
            get
            {
                return _isShowConference;
            }
        }

        private bool _isShowFile;
        public bool IsShowFile
        {
            set
            {
                SetProperty(ref _isShowFile, value);
            }
            get
            {
                return _isShowFile;
            }
        }

        /// <summary>
        /// Shared by the four loaders that run concurrently: any failure other than a sign-out sets
        /// it, and LoadData's continuation shows one server-error alert and then resets it, so
        /// several failures in one load produce a single alert.
        /// </summary>
        private bool _requestFailed = false;

        private readonly Services.Live.ILiveService _liveService;
        private readonly Services.IVideoService _videoService;
        private readonly Services.File.IFileService _fileService;
        private readonly Services.Conference.IConferenceService _conferenceService;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// The RootViewModel that last sent "MainList". ToLiveListCommand sends "LiveList" on it,
        /// so it stays null until the first message arrives.
        /// </summary>
        private RootViewModel _sender;

        /// <summary>
        /// Services are resolved from the MvvmCross IoC container. TName falls back to the
        /// template's app name, and TImage falls back to "logo", when the tenant values are null.
        /// </summary>
        public MainListViewModel()
        {
            _liveService = Mvx.IoCProvider.Resolve<Services.Live.ILiveService>();
            _videoService = Mvx.IoCProvider.Resolve<Services.IVideoService>();
            _conferenceService = Mvx.IoCProvider.Resolve<Services.Conference.IConferenceService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            _fileService = Mvx.IoCProvider.Resolve<Services.File.IFileService>();
            Slides = new MvxObservableCollection<MainSlide>();
            LiveItems = new MvxObservableCollection<LiveListModel>();
            ConferenceItems = new MvxObservableCollection<ConferenceListModel>();
            DocumentItems = new MvxObservableCollection<SharedFileModel>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo";

            // Unsubscribing first keeps this instance to a single subscription. The callback
            // reloads only while LiveItems is empty, so if the server returned no live items,
            // every later "MainList" message triggers a reload.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "MainList");
            MessagingCenter.Subscribe<RootViewModel>(this, "MainList", (sender) =>
            {
                _sender = sender;
                if (LiveItems.Count() == 0)
                {
                    LoadData();
                }
            }, null);
        }

        /// <summary>
        /// Only warns and stops the refresh indicator when the device is offline; it does not load
        /// any data itself.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (!ConnectivityHelper.IsConnected)
            {
                IsRefreshing = false;

                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
            }
        }

        /// <summary>
        /// The cache step runs when no refresh is in progress or when Slides is empty, so a
        /// pull-to-refresh with slides already shown skips it. The awaited ContinueWith task ends
        /// once the UI reset has been posted to the main thread, and the reset itself may run
        /// later.
        /// </summary>
        public async Task LoadData()
        {
            if (!IsRefreshing || Slides.Count == 0)
            {
                // Cached banners are used only if they exist and have not expired. AddRange
                // appends, so GetBannerData's Clear on success removes them before the fresh
                // slides are added.
                if (Barrel.Current.Exists(key: "HomeBanner") && !Barrel.Current.IsExpired(key: "HomeBanner"))
                {
                    var banners = Barrel.Current.Get<List<HomeBanner>>(key: "HomeBanner");
                    if (banners != null && banners.Count() > 0)
                    {
                        List<MainSlide> slides = new List<MainSlide>();
                        for (int i = 0; i < banners.Count; i++)
                        {
                            var item = banners[i];
                            MainSlide model = new MainSlide
                            {
                                Index = i,
                                LinkUrl = item.LinkURL,
                                InAppURL = item.InAppURL,
                                ImageName = item.AppImageURL,
                                StartCommand = StartCommand
                            };
                            slides.Add(model);
                        }
                        IsShowBanner = true;
                        Slides.AddRange(slides);
                    }
                }
            }

            // When offline, the method stops here after showing any cached banners and leaves the
            // other sections as they were.
            if (!ConnectivityHelper.IsConnected)
            {
                IsRefreshing = false;
                return;
            }

            // The loading overlay is requested only on iOS, and only when no refresh is already in
            // progress.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!IsRefreshing && Device.RuntimePlatform == Device.iOS)
                {
                    UserDialogsHelper.ShowLoading();
                }
            });

            IsRefreshing = true;
            // ContinueWith runs even when a loader throws, so the refresh flag is reset and the
            // overlay is hidden once all four tasks have completed.
            await Task.WhenAll(GetBannerData(), GetLiveData(), GetConferences(), GetFavoriteDocuments()
            ).ContinueWith((task) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsRefreshing = false;
                    UserDialogsHelper.HideLoading();

                    if (_requestFailed)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("ServerError"));
                        _requestFailed = false;
                    }
                });
            });
        }

        /// <summary>
        /// Rebuilds Slides from the server list, giving each slide its list index and a
        /// StartCommand. It then caches result.Result for 30 days whatever it holds, so an empty or
        /// null list is cached too. A successful response with no items hides the banner.
        /// </summary>
        private async Task GetBannerData()
        {
            var result = await _videoService.GetHomeBannersAsync();
            if (result != null && result.Success)
            {
                Slides.Clear();

                if (result.Result != null && result.Result.Count > 0)
                {
                    var indicator = new List<string>();
                    List<MainSlide> slides = new List<MainSlide>();

                    for (int i = 0; i < result.Result.Count; i++)
                    {
                        var item = result.Result[i];
                        MainSlide model = new MainSlide
                        {
                            Index = i,
                            LinkUrl = item.LinkURL,
                            InAppURL = item.InAppURL,
                            ImageName = item.AppImageURL,
                            StartCommand = StartCommand
                        };
                        slides.Add(model);
                        indicator.Add(i.ToString());
                    }

                    Slides.AddRange(slides);
                    IsShowBanner = true;
                }
                else
                {
                    IsShowBanner = false;
                }

                Barrel.Current.Add(key: "HomeBanner", data: result.Result, expireIn: TimeSpan.FromDays(30));
            }
            else
            {
                // A sign-out error sends the user to login without setting _requestFailed, so no
                // server-error alert follows. The other three loaders handle errors the same way.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login();
                    return;
                }
                _requestFailed = true;
            }
        }

        /// <summary>
        /// Requests at most four activities. A raw LiveState of 1 marks an item as living, and the
        /// same value is also cast to AppConstants.LiveState.
        /// </summary>
        private async Task GetLiveData()
        {
            var result = await _liveService.GetActivitylistAsync(ActivityListType.所有, state: null, maxResultCount: 4);
            if (result != null && result.Success)
            {
                LiveItems.Clear();

                var liveList = result.Result;
                List<LiveListModel> lives = new List<LiveListModel>();

                if (result.Result != null && result.Result.Count > 0)
                {
                    foreach (var item in liveList)
                    {
                        var model = new LiveListModel
                        {
                            Id = item.Id,
                            LiveImage = item.ImageURL,
                            StartTime = item.StartTime,
                            IsLiving = item.LiveState == 1,
                            LiveState = (AppConstants.LiveState)item.LiveState,
                            LiveTitle = item.Title,
                            Description = item.Description,
                            Location = item.Location,
                            EnableQA = item.EnableQASystem,
                            EnableQuzi = item.IsQuizEnabled
                        };
                        // UTC start times are converted to local time before formatting, and other
                        // kinds are used as they are; for example, 02:00 UTC becomes 10:00 on a
                        // UTC+8 device.
                        var startTime = item.StartTime.Kind == DateTimeKind.Utc ? item.StartTime.ToLocalTime() : item.StartTime;
                        model.LivePeriod = DateTimeHelper.GetTimeString(startTime);

                        lives.Add(model);
                    }

                    IsShowLive = true;
                    LiveItems.AddRange(lives);
                }
                else
                {
                    IsShowLive = false;
                }
            }
            else
            {
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login();
                    return;
                }
                _requestFailed = true;
            }
        }

        private async Task GetConferences()
        {
            // Page 0 with a page size of 1 fetches a single conference for the home section.
            var result = await _conferenceService.GetConferencelistAsync(page: 0, pageSize: 1);
            if (result != null && result.Success)
            {
                ConferenceItems.Clear();

                var liveList = result.Result;
                List<ConferenceListModel> conferences = new List<ConferenceListModel>();

                if (result.Result != null && result.Result.Count > 0)
                {
                    foreach (var item in liveList)
                    {
                        conferences.Add(new ConferenceListModel
                        {
                            Id = item.Id,
                            StartTime = item.StartTime,
                            EndTime = item.EndTime,
                            PosterUrl = item.PosterUrl,
                            Title = item.Name
                        });
                    }

                    IsShowConference = true;
                    ConferenceItems.AddRange(conferences);
                }
                else
                {
                    IsShowConference = false;
                }
            }
            else
            {
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login();
                    return;
                }
                _requestFailed = true;
            }
        }

        /// <summary>
        /// Keeps only the Id and Name of each favourite; the section is hidden when the list is
        /// empty.
        /// </summary>
        private async Task GetFavoriteDocuments()
        {
            var result = await _fileService.GetFavoriteDocuments();
            if (result != null && result.Success)
            {
                DocumentItems.Clear();

                if (result.Result != null && result.Result.Count > 0)
                {
                    var files = result.Result;
                    List<SharedFileModel> model = new List<SharedFileModel>();
                    foreach (var item in files)
                    {
                        model.Add(new SharedFileModel
                        {
                            Id = item.Id,
                            FileName = item.Name
                        });
                    }

                    IsShowFile = true;
                    DocumentItems.AddRange(model);
                }
                else
                {
                    IsShowFile = false;
                }
            }
            else
            {
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login();
                    return;
                }
                _requestFailed = true;
            }
        }

        /// <summary>
        /// Opens the slide at Position rather than using a command parameter. An in-app link takes
        /// precedence over a web link, and a slide with neither does nothing. The property builds a
        /// new command on each read, so each MainSlide holds its own instance.
        /// </summary>
        public IMvxCommand StartCommand => new MvxCommand(() =>
        {
            var item = Slides[Position];
            if (!string.IsNullOrEmpty(item.InAppURL))
            {
                InAppLinkHelper.OpenAppLink(item.InAppURL);
            }
            else if (!string.IsNullOrEmpty(item.LinkUrl))
            {
                WebViewHelper.OpenLink(item.LinkUrl);
            }
        });

        /// <summary>
        /// Ignores a null model; otherwise the model is passed as the navigation parameter to the
        /// live detail page.
        /// </summary>
        public IMvxCommand ToLiveDetailCommand => new MvxCommand<LiveListModel>(async (model) =>
        {
            if (model == null)
                return;
            await _navigationService.Navigate<LiveDetailViewModel, LiveListModel>(model);
        });

        /// <summary>
        /// Starts LoadData without awaiting it, so the command returns at once.
        /// </summary>
        public IMvxCommand RefreshCommand => new MvxCommand(() =>
        {
            LoadData().ContinueWith((task) =>
            {

            });
        });

        public IMvxCommand ToSearchCommand => new MvxCommand(() =>
        {
            _navigationService.Navigate<SearchListViewModel, string>(SearchType.All.ToString());
        });

        /// <summary>
        /// After navigating, sends "LiveList" on the stored RootViewModel, which depends on an
        /// earlier "MainList" message having set _sender.
        /// </summary>
        public IMvxCommand ToLiveListCommand => new MvxCommand(async () =>
        {
            await _navigationService.Navigate<LiveListViewModel>();
            MessagingCenter.Send(_sender, "LiveList");
        });

        public IMvxCommand ToConferenceDetailCommand => new MvxCommand<ConferenceListModel>(async (mdoel) =>
          {
              await _navigationService.Navigate<ConferenceDetailViewModel, ConferenceListModel>(mdoel);
          });

        /// <summary>
        /// Opens the file through WebContentViewModel by its id, using the file name as the title;
        /// a null item is ignored.
        /// </summary>
        public IMvxCommand OpenFileCommand => new MvxCommand<SharedFileModel>(async (fileItem) =>
        {
            if (fileItem == null)
                return;
            await _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel
            {
                FileId = fileItem.Id,
                Title = fileItem.FileName,
            });
        });
    }

    /// <summary>
    /// One carousel entry. Index matches its position in the server or cached list, but its
    /// StartCommand opens the slide at the view model's Position, not at Index.
    /// </summary>
    public class MainSlide
    {
        public int Index { get; set; }

        public string BannerText { get; set; }

        public string ImageName { get; set; }

        public string LinkUrl { get; set; }

        public string InAppURL { get; set; }

        public IMvxCommand StartCommand { get; set; }
    }
}

/*
 * Shows the detail page of one conference: its title, poster, time span, halls, speakers, sponsor
 * page, description and custom menu, and it handles sign-up. Prepare receives the list item whose
 * Id drives every service call. Initialize then starts the menu fetch and loads the detail, which
 * fills the bound properties, the hall grid and, when a speaker area is shown, the speaker list.
 * The same detail load runs again after a retry, after a successful sign-up, and when the view
 * reappears after a login that the sign-up command asked for, through the shared
 * AppConstants.BackAfterLoggedIn flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
using MvxStandardTemplate.Services.Speaker;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ConferenceDetailViewModel : BaseViewModelWithParam<ConferenceListModel, string>
    {
        /// <summary>
        /// Area ids from the custom home content; GetConferenceDetail matches each shown area
        /// against these to set the 1-based section indexes.
        /// </summary>
        private const string CustomPageHall = "hall";
        private const string CustomPageSpeaker = "speaker";
        private const string CustomPageSponsor = "sponsor";
        private const string CustomPageDescription = "description";
        /// <summary>
        /// Taken from the detail response, with 0 when the conference has none, and sent to the
        /// sign-up table page when the subscribe call asks for it.
        /// </summary>
        private int _signupTableId;
        /// <summary>
        /// Stays null until GetMenus gets a non-empty menu list; it is passed as-is to the menu
        /// page.
        /// </summary>
        private List<ConferenceCustomMenuItem> _menus;
        private readonly ITrackerService _trackerService;
        private readonly ISpeakerService _speakerService;
        private readonly IConferenceService _conferenceService;
        private readonly IMvxNavigationService _navigationService;
        private MvxObservableCollection<HallModel> _halls;
        private MvxObservableCollection<SpeakerDto> _speakers;
        private string _description;
        private string _customContent;
        private string _sponsor;
        public bool _isLead;
        public string _posterUrl;
        public DateTime? _startTime;
        public DateTime? _endTime;
        public string _title;
        private bool _isShowConferenceTime;
        /// <summary>
        /// Section indexes hold an area's 1-based position among the shown areas, and 0 means the
        /// section was not placed.
        /// </summary>
        private int _descriptionIndex;
        private bool _iOSDescriptionIsVisible = false;
        private bool _androidDescriptionIsVisible = false;
        private int _hallIndex;
        private int _speakerIndex;
        private int _sponsorIndex;
        private int _hallHeight;
        private double _speakerHeight;
        private bool _showMenu;
        private AuditStatus _auditStatus;
        private bool _showTip;
        private int _leadStatus;

        public ConferenceDetailViewModel(
            IMvxNavigationService navigationService,
            IConferenceService conferenceService,
            ITrackerService trackerService,
            ISpeakerService speakerService)
        {
            // Does nothing while a load is running; otherwise it clears the empty state and
            // reloads the detail.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                GetConferenceDetail();
            });
            _trackerService = trackerService;
            _speakerService = speakerService;
            _navigationService = navigationService;
            _conferenceService = conferenceService;
            Halls = new MvxObservableCollection<HallModel>();
        }

        /// <summary>
        /// Runs before Initialize, so the title and poster from the list item can show before the
        /// detail arrives; Model must be set here because every later call reads Model.Id.
        /// </summary>
        public override void Prepare(ConferenceListModel parameter)
        {
            Model = parameter;
            Title = Model.Title;
            PosterUrl = Model.PosterUrl;
        }

        public override async Task Initialize()
        {
            // GetMenus is not awaited here, so the menu request runs alongside the detail load;
            // only the detail load is awaited before the page view is recorded.
            GetMenus();
            await GetConferenceDetail();
            ReadHistoryHelper.TrackPageLoad(Model.Id, AppConstants.ItemType.Conference, Title);
        }

        public ConferenceListModel Model { get; private set; }

        public MvxObservableCollection<HallModel> Halls
        {
            get => _halls;
            set => SetProperty(ref _halls, value);
        }

        public MvxObservableCollection<SpeakerDto> Speakers
        {
            get => _speakers;
            set => SetProperty(ref _speakers, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string CustomContent
        {
            get => _customContent;
            set => SetProperty(ref _customContent, value);
        }

        public string Sponsor
        {
            get => _sponsor;
            set => SetProperty(ref _sponsor, value);
        }

        public bool IsLeaded
        {
            get => _isLead;
            set => SetProperty(ref _isLead, value);
        }

        public string PosterUrl
        {
            get => _posterUrl;
            set => SetProperty(ref _posterUrl, value);
        }

        public DateTime? StartTime
        {
            get => _startTime;
            set => SetProperty(ref _startTime, value);
        }

        public DateTime? EndTime
        {
            get => _endTime;
            set => SetProperty(ref _endTime, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public bool IsShowConferenceTime
        {
            get => _isShowConferenceTime;
            set => SetProperty(ref _isShowConferenceTime, value);
        }

        public int DescriptionIndex
        {
            get => _descriptionIndex;
            set
            {
                SetProperty(ref _descriptionIndex, value);
                // Only the flag for the current platform changes; on any platform other than iOS
                // the Android flag is set, and a position above 0 makes the description visible.
                if (Device.RuntimePlatform == "iOS")
                    iOSDescriptionIsVisible = value > 0;
                else
                    AndroidDescriptionIsVisible = value > 0;
            }
        }

        public bool iOSDescriptionIsVisible
        {
            get => _iOSDescriptionIsVisible;
            set => SetProperty(ref _iOSDescriptionIsVisible, value);
        }

        public bool AndroidDescriptionIsVisible
        {
            get => _androidDescriptionIsVisible;
            set => SetProperty(ref _androidDescriptionIsVisible, value);
        }

        public int HallIndex
        {
            get => _hallIndex;
            set => SetProperty(ref _hallIndex, value);
        }

        public int SpeakerIndex
        {
            get => _speakerIndex;
            set => SetProperty(ref _speakerIndex, value);
        }

        public int SponsorIndex
        {
            get => _sponsorIndex;
            set => SetProperty(ref _sponsorIndex, value);
        }

        public int HallHeight
        {
            get => _hallHeight;
            set => SetProperty(ref _hallHeight, value);
        }

        public double SpeakerHeight
        {
            get => _speakerHeight;
            set => SetProperty(ref _speakerHeight, value);
        }

        public bool ShowMenu
        {
            get => _showMenu;
            set => SetProperty(ref _showMenu, value);
        }

        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            _navigationService.Close(this);
        });

        /// <summary>
        /// Opens the hall detail page with the tapped hall.
        /// </summary>
        public IMvxCommand ToHallDetailsCommand => new MvxCommand<HallModel>(hall =>
        {
            _navigationService.Navigate<ConferenceHallDetailViewModel, HallModel>(hall);
        });

        /// <summary>
        /// Ignores a null selection, and otherwise copies the speaker fields into a SpeakerModel
        /// for the speaker detail page.
        /// </summary>
        public IMvxCommand ToSpeakerDetailCommand => new MvxCommand<SpeakerDto>(speaker =>
        {
            if (speaker == null) return;
            _navigationService.Navigate<SpeakerDetailViewModel, SpeakerModel>(new SpeakerModel
            {
                Id = speaker.Id,
                Title = speaker.Title,
                Company = speaker.Company,
                SpeakerAvatarUrl = speaker.SpeakerAvatarUrl,
                SpeakerIntroduction = speaker.SpeakerIntroduction,
                SpeakerName = speaker.SpeakerName
            });
        });

        /// <summary>
        /// Opens the menu page with the list that GetMenus stored.
        /// </summary>
        public IMvxCommand ToMenuCommand => new MvxCommand(() =>
        {
            _navigationService.Navigate<ConferenceMenuViewModel, List<ConferenceCustomMenuItem>>(_menus);
        });
        public IMvxCommand ToLiveSignupCommand => new MvxCommand(async () =>
         {
             //报名
             if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
             {
                 // Only the Melmedex app code needs a login before sign-up; the flag set here
                 // makes ViewAppeared reload the detail once the user comes back logged in.
                 if (!AppConstants.AppSettings.HasLogined)
                 {
                     AppConstants.BackAfterLoggedIn = true;
                     await CommonHelper.Login("请先登录");
                     return;
                 }
             }
             UserDialogsHelper.ShowLoading();
             // The loading indicator brackets only the subscribe call.
             var subscribe = await _conferenceService.Subscribe(Model.Id);
             UserDialogsHelper.HideLoading();

             if (subscribe.IsSucceed)
             {
                 // Reloads the detail so the lead and tip state reflect the new sign-up.
                 GetConferenceDetail();
             }
             else if (subscribe.ErrorMessage == "GoToSignupTablePage")
             {
                // This error text means a sign-up form must be filled first; the form page returns
                // true when it was submitted, and only then is the conference marked as joined.
                bool result = await _navigationService.Navigate<SignupTableViewModel, SignupTableModel, bool>(new SignupTableModel
                {
                    Id = _signupTableId,
                    TypeId = Model.Id,
                    Type = AppConstants.ItemType.Conference
                });
                if (result)
                {
                    IsLeaded = true;
                }
            }
             else if (subscribe.SignOut)
             {
                 await CommonHelper.Login("请先登录");
             }
             else
             {
                 // Any other failure shows the service's error text with a translated OK button.
                 await UserDialogsHelper.ShowAlertAsync(subscribe.ErrorMessage, null, TranslationHelper.Translate("OK"));
             }
         });

        public AuditStatus AuditStatus
        {
            get { return _auditStatus; }
            set { SetProperty(ref _auditStatus, value); }

        }

        public bool ShowTip
        {
            get => _showTip;
            set => SetProperty(ref _showTip, value);
        }

        public int LeadStatus
        {
            get => _leadStatus;
            set => SetProperty(ref _leadStatus, value);
        }
        public MvxCommand CloseTipsCommand => new MvxCommand(() =>
        {
            ShowTip = false;
        });
        /// <summary>
        /// Skips the request when offline; a failed call or an empty result leaves Speakers and
        /// SpeakerHeight as they were.
        /// </summary>
        private async Task GetSpeakers(int? takeSpeakerNum)
        {
            if (!ConnectivityHelper.IsConnected)
            {
                return;
            }


            var speakers = await _speakerService.GetSpeakers(Model.Id, AppConstants.ItemType.Conference, takeSpeakerNum);
            if (speakers.Success && speakers.Result.Count > 0)
            {
                Speakers = new MvxObservableCollection<SpeakerDto>(speakers.Result);
                // Rows of four speakers, each 95 units high: 6 speakers gives ceil(1.5) = 2 rows,
                // so 190.
                SpeakerHeight = 95 * Math.Ceiling(speakers.Result.Count / 4.0);
            }
        }

        private async Task GetConferenceDetail()
        {
            // Clearing IsBusy on every exit path matters because RetryCommand refuses to run while
            // it is set.
            IsBusy = true;
            var result = await _conferenceService.GetConferenceDetailAsync(Model.Id);
            if (result.Success)
            {
                var conference = result.Result;

                IsShow = false;
                if (conference == null)
                {
                    IsBusy = false;
                    return;
                }
                // The tip shows for lead status 1 or 4, but is hidden again for status 1 once the
                // user has already joined.
                _signupTableId = conference.SignupTableId ?? 0;
                LeadStatus = conference.LeadStatus;
                AuditStatus = conference.AuditStatus;
                ShowTip = LeadStatus == 1 || LeadStatus == 4;
                IsLeaded = conference.IsLeaded;
                if (LeadStatus == 1 && IsLeaded)
                    ShowTip = false;
                IsBusy = false;
                Title = conference.Name;
                StartTime = conference.StartTime;
                EndTime = conference.EndTime;
                PosterUrl = conference.PosterUrl;
                Sponsor = conference.SponsorPage;
                Description = conference.Description;
                CustomContent = conference.CustomContent;
                IsShowConferenceTime = StartTime.HasValue && EndTime.HasValue;

                // Density turns the pixel width into layout units for the hall height below.
                var deviceInfo = DeviceDisplay.MainDisplayInfo;
                var ratio = deviceInfo.Density;
                var hallList = new List<HallModel>();
                foreach (var h in conference.Halls)
                {
                    // A null poster, or a null CDN result, falls back to the "placeholder" value.
                    hallList.Add(new HallModel
                    {
                        Id = h.Id,
                        PosterUrl = (h.PosterUrl == null ? null : ImageCDNHelper.GetCDNUrl(h.PosterUrl, 0, 200)) ?? "placeholder",
                        HallName = h.HallName
                    });
                }

                // Two halls per row, each 16:9 and half of the width minus 25: width 1080 px at
                // density 3 is 360 units, (360 − 25) / 2 × 9 / 16 ≈ 94.2 per row, and 5 halls make
                // ceil(2.5) = 3 rows, so 282 after truncation.
                HallHeight = (int)(((deviceInfo.Width / ratio) - 25) / 2 * 9 / 16 * Math.Ceiling(hallList.Count / 2.0));
                await Task.Delay(200);
                // The hall items are replaced in the existing collection rather than by assigning
                // a new one.
                Halls.Clear();
                Halls.AddRange(hallList);
                // Only areas flagged Show count, so positions are taken among visible areas: with
                // shown areas [description, speaker], DescriptionIndex becomes 1 and SpeakerIndex
                // 2, and ids that match no constant are skipped.
                var areas = result.Result.CustomHomeContent?.Areas?.Where(x => x.Show).ToList();
                if (areas != null && areas.Count > 0)
                {
                    for (int i = 0; i < areas.Count; i++)
                    {
                        var id = areas[i].Id;
                        switch (id)
                        {
                            case CustomPageDescription:
                                DescriptionIndex = i + 1;
                                break;
                            case CustomPageHall:
                                HallIndex = i + 1;
                                break;
                            case CustomPageSponsor:
                                SponsorIndex = i + 1;
                                break;
                            case CustomPageSpeaker:
                                SpeakerIndex = i + 1;
                                break;
                        }
                    }
                }
                // Speakers load only when a speaker area was placed; the optional SpeakerNum from
                // the custom content is passed on as the take count.
                if (SpeakerIndex > 0)
                {
                    await GetSpeakers(result.Result.CustomHomeContent?.SpeakerNum);
                }
            }
            else
            {
                IsBusy = false;
                // On failure, a signed-out user is sent to login, a forbidden result goes to the
                // forbidden handler with its message, and anything else shows the error view.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
                else if (result.ErrorDto.Forbidden)
                {
                    await CommonHelper.Forbidden(this, result.ErrorDto.ErrorMessage);
                }
                else
                {
                    ShowErrorView(true);
                }
            }
        }

        private async Task GetMenus()
        {
            var result = await _conferenceService.GetConferenceMenuAsync(Model.Id);
            // A failed or empty menu result leaves the menu hidden and the cache untouched.
            if (result.Success && result.Result.Count > 0)
            {
                _menus = result.Result;
                ShowMenu = true;
                // Stores the menu list in the MonkeyCache file barrel under the "ConferenceMenus"
                // key, expiring after 365 days.
                MonkeyCache.FileStore.Barrel.Current.Add("ConferenceMenus", result.Result, TimeSpan.FromDays(365));
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // The flag is cleared before reloading so that later appearances do not reload again.
            if (AppConstants.BackAfterLoggedIn)
            {
                AppConstants.BackAfterLoggedIn = false;
                GetConferenceDetail();
            }
        }
    }
}

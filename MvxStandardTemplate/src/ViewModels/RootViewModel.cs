/*
 * Drives app start-up and bottom-tab switching for the root screen. LoadData runs the start-up
 * sequence: a connectivity check, privacy consent, a tenant token for signed-out users, then
 * server settings and login providers, and finally the user profile and first-screen ad in the
 * background. Results go into the shared IAppSettings, static AppConstants fields and the Barrel
 * cache, whose keys decide whether later launches wait for the network or refresh in the
 * background. Server replies flagged SignOut send the user to login. LoadChildrenData turns a tab
 * index into a MessagingCenter message and drops repeat calls for the same tab.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using MonkeyCache.FileStore;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Services.ThirdParty;

namespace MvxStandardTemplate.ViewModels
{
    public class RootViewModel : MvxViewModel
    {
        /// <summary>
        /// Backing field for AIAssistantAvatarUrl; written through SetProperty so bound views are
        /// notified.
        /// </summary>
        private string _aIAssistantAvatarUrl;
        private readonly IAppSettings _appSettings;
        private readonly IPushService _pushService;
        private readonly IVideoService _videoService;
        private readonly IAccountService _accountService;
        private readonly IThirdPartyService _thirdPartyService;
        private readonly IMvxNavigationService _navigationService;

        #region Properties

        /// <summary>
        /// True only when the server returns a non-blank bot secret and the app template also
        /// enables the bot; assigned in GetSettings without raising a change notification.
        /// </summary>
        public bool IsEnabledBot { get; private set; }

        /// <summary>
        /// Calletra starts on tab 0, so a first LoadChildrenData(0) sends no message. Every other
        /// app code starts at -1, so its first tab 0 call does send one. The iOS branch in the
        /// constructor sets -1 for all app codes.
        /// </summary>
        public int LastTag { get; private set; } = AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Calletra ? 0 : -1;

        /// <summary>
        /// Created in the constructor only on iOS; on other platforms it stays null unless assigned
        /// through the public setter.
        /// </summary>
        public VideoListViewModel VideoListViewModel { get; set; }

        public TagDetailViewModel HomeViewModel { get; set; }
        #endregion
        public RootViewModel(
            IMvxNavigationService navigationService,
            IVideoService videoService,
            IAppSettings appSettings,
            IAccountService accountService,
            IPushService pushService,
            IThirdPartyService thirdPartyService,
            ISearchService searchService)

        {
            _pushService = pushService;
            _appSettings = appSettings;
            _videoService = videoService;
            _accountService = accountService;
            _thirdPartyService = thirdPartyService;
            _navigationService = navigationService;

            // Seeds the avatar from stored settings so the view shows the last known avatar before
            // GetSettings replaces it.
            AIAssistantAvatarUrl = _appSettings.AIAssistantAvatarUrl;

            if (Device.RuntimePlatform == Device.iOS)
            {
                VideoListViewModel = new VideoListViewModel();

                HomeViewModel = new TagDetailViewModel();

                LastTag = -1;
            }

            // Records the home page load once per view model construction.
            ReadHistoryHelper.TrackPageLoad(0, AppConstants.ItemType.Home, "App首页");
        }

        public string AIAssistantAvatarUrl
        {
            get => _aIAssistantAvatarUrl;
            // SetProperty raises PropertyChanged only when the value actually changes.
            set => SetProperty(ref _aIAssistantAvatarUrl, value);
        }


        private async Task GetSettings()
        {
            var result = await _accountService.GetSettings();
            if (result != null && result.Success)
            {
                // Stores a marker value with a 365-day expiry; LoadData and InitFailed check this
                // key to tell whether settings were fetched before.
                Barrel.Current.Add("SettingsKey", "SettingsCache", new TimeSpan(365, 0, 0, 0));
                Barrel.Current.Add("NotificationCache", result.Result.Notification?.GroupTags, new TimeSpan(365, 0, 0, 0));

                _appSettings.EventHubName = result.Result.EventHub?.EventHubName;
                _appSettings.EventHubEndpoint = result.Result.EventHub?.EventHubEndpoint;
                _appSettings.RealTimesSignalR = result.Result.EventHub?.SignalrFunctionApi;

                _appSettings.AllowInteraction = result.Result.AllowInteraction;
                _appSettings.AllowAnnoymous = result.Result.AllowAnnoymous;
                _appSettings.ClientIp = result.Result.ClientIp;

                _appSettings.TenantLogoUrl = result.Result.Tenant?.LogoUrl;
                // Missing tenant data falls back to tenant id 0, the default auth type and logo
                // type 0.
                _appSettings.TenantId = result.Result.Tenant?.TenantId ?? 0;
                _appSettings.AuthType = result.Result.Tenant?.AuthType ?? AppConstants.AuthType.Default;
                _appSettings.TenantDisplayName = result.Result.Tenant?.DisplayName;
                _appSettings.PlayerLogoType = result.Result.Tenant?.PlayerLogoType ?? 0;

                _appSettings.ShowWatchUserNumber = result.Result.ShowWatchUserNumber;
                _appSettings.DisableVideoComment = result.Result.VideoCommentIsOn;

                _appSettings.EnabledPay = result.Result.HasSKU;
                _appSettings.EnableShowPoster = result.Result.HasShowAndShowTemplate;

                _appSettings.BlobConnectionString = result.Result.Blob?.Connection;
                _appSettings.AssetBlobContainer = result.Result.Blob?.AssetBlobContainer;
                _appSettings.ResourceBlobContainer = result.Result.Blob?.ResourceBlobContainer;

                _appSettings.CdnDomain = result.Result.Blob?.ResourceCdnDomain;
                _appSettings.ImageCdnDomain = result.Result.Blob?.ResourceImageCdnDomain;

                var androidVersion = result.Result.BrareFenSdk?.AndroidLatestVersion;
                _appSettings.ShareSdkId = result.Result.BrareFenSdk?.ShareId;
                _appSettings.WechatAppId = result.Result.BrareFenSdk?.WeixinMiniProgramAppId;
                _appSettings.TenantDroidAppLink = result.Result.BrareFenSdk?.TenantDroidAppLink;
                _appSettings.AndroidLatestVersion = androidVersion;
                _appSettings.WechatAppSecret = result.Result.BrareFenSdk?.WeixinMiniProgramAppSecret;
                _appSettings.WechatMiniProgramOriginalId = result.Result.BrareFenSdk?.WeixinMiniProgramOriginalId;

                _appSettings.AIAssistantName = result.Result.AIAssistant?.AssistantName;
                _appSettings.AIAssistantSecret = result.Result.AIAssistant?.BotServiceSecret;
                
                // Chained assignment stores the avatar in settings and the bindable property
                // together, so both hold the same value.
                var avatarUrl = _appSettings.AIAssistantAvatarUrl = result.Result.AIAssistant?.AvatarUrl;

                AIAssistantAvatarUrl = avatarUrl;

                IsEnabledBot = !string.IsNullOrWhiteSpace(result.Result.AIAssistant?.BotServiceSecret) && AppConstants.AppTemplate.IsEnabledBot;

                //Register Push Notification
                Task.Run(() =>
                {
                    // Runs on a thread-pool task that nobody awaits, so push registration and the
                    // update check never delay start-up.
                    _pushService.Register();

                    if (Device.RuntimePlatform == Device.Android && !string.IsNullOrEmpty(androidVersion) && !string.IsNullOrEmpty(_appSettings.TenantDroidAppLink))
                    {
                        try
                        {
                            // Despite its name, latestV holds the installed app version and
                            // currentV holds the server's latest Android version; for example
                            // 1.2.0 against 1.3.0 compares below zero and opens the update page.
                            var latestV = new Version(AppConstants.DeviceService.CurrentVersion);
                            var currentV = new Version(androidVersion);
                            var flag = latestV.CompareTo(currentV) < 0;
                            if (flag)
                            {
                                _navigationService.Navigate<MineUpdateAppViewModel>();
                            }
                        }
                        catch
                        {
                            // A version string that Version cannot parse throws here and the
                            // update check is skipped.
                            ;
                        }
                    }
                });
            }
            else
            {
                // On failure the user is only sent to login when the server flags SignOut;
                // otherwise settings keep their earlier values.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
            }

            // Runs after either branch and is not awaited, so GetSettings can finish before the
            // city is set.
            GetCity();
        }

        private async Task GetCity()
        {
            var result = await _accountService.GetCity();
            // This service reports success with Status 0 rather than a Success flag.
            if (result != null && result.Status == 0)
            {
                AppConstants.CurrentCity = result.Result?.Ad_info.DisplayCity;
                AppConstants.CurrentLocation = result.Result?.Location;
            }
        }
        
        private async Task GetFirstScreenAd()
        {
            // A cached ad that has not expired skips the request, so the banner is fetched at most
            // about once an hour.
            if (Barrel.Current.Exists(key: "FirstScreenVideoAD") && !Barrel.Current.IsExpired(key: "FirstScreenVideoAD"))
            {
                return;
            }

            var result = await _videoService.GetVideoBannerAsync(AppConstants.AppTemplate.FirstScreenAdBannerKey);
            if (result != null && result.Success)
            {
                if (result.Result != null && result.Result.Count > 0)
                {
                    // Only the first banner is kept, with a one-hour expiry.
                    Barrel.Current.Add("FirstScreenVideoAD", result.Result[0], new TimeSpan(0, 1, 0, 0));

                    if (!string.IsNullOrEmpty(result.Result[0].VideoURL))
                    {
                        // A video URL wins over an image URL; the second argument tells the device
                        // service the cached item is an image.
                        AppConstants.DeviceService.CacheAdVideo(result.Result[0].VideoURL, false);
                    }
                    else if (!string.IsNullOrEmpty(result.Result[0].ImageURL))
                    {
                        AppConstants.DeviceService.CacheAdVideo(result.Result[0].ImageURL, true);
                    }                   
                }
                else
                {
                    // An empty banner list clears the cached ad so no stale ad is shown.
                    Barrel.Current.Empty("FirstScreenVideoAD");
                }                     
            }
            else
            {
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
            }
        }

        private async Task GetUserData()
        {
            // Runs only for signed-in users with a connection.
            if (!_appSettings.HasLogined || !ConnectivityHelper.IsConnected) return;
            // Fetches the profile only when the avatar or the name is missing; when both are
            // stored the call is skipped.
            if (!string.IsNullOrEmpty(_appSettings.UserImage) && !string.IsNullOrEmpty(_appSettings.UserName)) return;

            var result = await _accountService.GetUserProfileAsync();
            if (result != null && result.Success)
            {
                _appSettings.Email = result.Result.Email;
                _appSettings.UserImage = result.Result.AvatarUrl;
                _appSettings.UserName = result.Result.Name;
                _appSettings.Department = result.Result.Department;
                _appSettings.Title = result.Result.Title;
                _appSettings.Phone = result.Result.Phone;
                _appSettings.IsRecieveAd = result.Result.RecieveAd;
                _appSettings.IsSpeaker = result.Result.IsSpeaker;
            }
            else
            {
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
            }
        }

        private async Task<bool> GetTenantToken()
        {
            var result = await _accountService.GetTenantTokenAsync();

            if (result.Success)
            {
                // The token goes into AppConstants.AppSettings, the same place LoadData and
                // InitFailed check for it.
                AppConstants.AppSettings.AccountToken = result.Result.Token;

                return true;
            }

            return false;
        }

        private async Task GetProviders()
        {
            // This holds for Velmenix, Telvalin and Calletra. Other app codes never load providers
            // and leave EnableThirdPartyLogin unchanged.
            if (!(AppConstants.AppTemplate.AppCode != AppConstants.AppCodeType.Velmenix &&
                  AppConstants.AppTemplate.AppCode != AppConstants.AppCodeType.Telvalin) || AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Calletra)
            {
                //Get tenant providers
                var result = await _thirdPartyService.GetProviders();
                if (result != null && result.Success)
                {
                    if (result.Result != null && result.Result.Count > 0)
                    {
                        _appSettings.EnableThirdPartyLogin = true;
                        // Providers are cached for 36500 days; LoadData treats this key as a sign
                        // that an earlier launch finished.
                        Barrel.Current.Add("ProvidersKey", result.Result, new TimeSpan(36500, 0, 0, 0));
                    }
                    else
                    {
                        // An empty list turns third-party login off, while a failed request leaves
                        // the setting as it was.
                        _appSettings.EnableThirdPartyLogin = false;
                    }
                }
            }
        }

        private async Task AllowPrivacy()
        {
            // Signed-in users skip the prompt even when consent was never stored.
            var allowed = Barrel.Current.Get<bool>("AllowPrivacy");

            if (!allowed && !_appSettings.HasLogined)
            {
                allowed = await UserDialogsHelper.ShowConfirmAsync("阅读并同意《隐私协议》方可继续使用", "同意", "隐私协议");

                if (allowed)
                {
                    Barrel.Current.Add("AllowPrivacy", allowed, new TimeSpan(36500, 0, 0, 0));
                }
                else
                {
                    // Declining opens the privacy agreement and then asks again by recursion, so
                    // this method returns only after consent or for a signed-in user.
                    WebViewHelper.OpenLink(AppConstants.AppTemplate.PrivacyArgeenmentUrl);

                    await AllowPrivacy();
                }
            }
        }

        public async Task<bool> LoadData()
        {
            // Offline start succeeds only when InitFailed finds cached settings and a token;
            // otherwise the app is closed.
            if (!ConnectivityHelper.IsConnected)
            {
                return await InitFailed();
            }

            await AllowPrivacy();

            // Signed-out users with no stored token need a tenant token first; if that fails,
            // LoadData returns false.
            if (!AppConstants.AppSettings.HasLogined && string.IsNullOrEmpty(AppConstants.AppSettings.AccountToken))
            {
                var result = await GetTenantToken();

                if (!result)
                {
                    // Not awaited, so false is returned while the alert may still be showing.
                    InitFailed();

                    return false;
                }
            }

            // Settings are reused only when the settings marker has not expired and providers are
            // cached; then both are refreshed in the background without waiting.
            if (Barrel.Current.Exists("SettingsKey") && !Barrel.Current.IsExpired("SettingsKey") && Barrel.Current.Exists("ProvidersKey"))
            {
                AIAssistantAvatarUrl = _appSettings.AIAssistantAvatarUrl;

                var _ = Task.WhenAll(GetSettings(), GetProviders());
            }
            else
            {
                // On a first launch or after expiry both requests are awaited, and InitFailed then
                // closes the app unless the settings marker and a token now exist.
                await Task.WhenAll(GetSettings(), GetProviders());
                InitFailed();
            }

            // Profile and ad loading run in the background; the continuation opens the profile
            // page when a signed-in user still has no name.
            _ = Task.WhenAll(GetUserData(), GetFirstScreenAd()).ContinueWith(task =>
            {
                if (_appSettings.HasLogined && string.IsNullOrWhiteSpace(_appSettings.UserName)) _navigationService.Navigate<MineProfileViewModel>();
            });

            return true;
        }

        private async Task<bool> InitFailed()
        {
            // Checks only that the settings key exists, not whether it has expired, so stale
            // cached settings still count as a usable start.
            if (Barrel.Current.Exists("SettingsKey") &&  !string.IsNullOrEmpty(AppConstants.AppSettings.AccountToken) ) return true;

            await UserDialogsHelper.ShowAlertAsync("应用初始化失败，请重新打开应用");

            AppConstants.DeviceService.CloseAPP();

            return false;
        }

        public void LoadChildrenData(int tag)
        {
            // Repeated taps on the current tab send nothing; for example, with LastTag at -1,
            // LoadChildrenData(2) sends Tab3Message and a second call with 2 does nothing.
            if (tag == LastTag) return;

            LastTag = tag;

            switch (tag)
            {
                case 0:
                    MessagingCenter.Send(this, AppConstants.AppTemplate.Tab1Message);
                    break;

                case 1:
                    MessagingCenter.Send(this, AppConstants.AppTemplate.Tab2Message);
                    break;

                case 2:
                    MessagingCenter.Send(this, AppConstants.AppTemplate.Tab3Message);
                    break;

                case 3:
                    MessagingCenter.Send(this, AppConstants.AppTemplate.Tab4Message);
                    break;

                // Any index outside 0 to 3, negative ones included, sends Tab5Message.
                default:
                    MessagingCenter.Send(this, AppConstants.AppTemplate.Tab5Message);
                    break;
            }
        }
    }
}

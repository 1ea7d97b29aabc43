/*
 * Lets the user enter or scan an organisation code, checks it against the server and then opens
 * either the plain login page or the third-party login page. CheckTenancyNameCommand stores the
 * code in app settings, fetches a tenant token, then runs GetProviders and GetSettings in
 * parallel; they report failure only by setting the shared _requestFailed flag, which the command
 * reads after both finish. Their results go into IAppSettings and the MonkeyCache barrel.
 * ScanCommand gets camera permission, scans a code and fills TenancyName from it without running
 * the check.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Services.ThirdParty;
using Microsoft.AppCenter.Crashes;
using System.Linq;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class TelvalinIndexViewModel : MvxViewModel
    {
        private readonly IAppSettings _appSettings;
        private readonly IAccountService _accountService;
        private readonly IThirdPartyService _thirdPartyService;
        private readonly IMvxNavigationService _navigationService;

        public TelvalinIndexViewModel(IMvxNavigationService navigationService,
           IAppSettings appSettings,
           IAccountService accountService,
           IThirdPartyService thirdPartyService)
        {
            _appSettings = appSettings;
            _accountService = accountService;
            _thirdPartyService = thirdPartyService;
            _navigationService = navigationService;
        }

        private string _tenancyName;
        public string TenancyName
        {
            get => _tenancyName;
            set => SetProperty(ref _tenancyName, value);
        }

        private string _alertMessage;
        public string AlertMessage
        {
            get => _alertMessage;
            set => SetProperty(ref _alertMessage, value);
        }

        /// <summary>
        /// Reset at the start of each attempt and only ever set to true by the two fetches, so a
        /// failure in either one fails the whole attempt.
        /// </summary>
        private bool _requestFailed = false;
        /// <summary>
        /// Keeps the list from the latest successful GetProviders and is not cleared between
        /// attempts; an attempt whose provider fetch fails stops before navigation, so the old list
        /// is not used then.
        /// </summary>
        private List<ThirdPartyDto> _providers;

        /// <summary>
        /// Built anew on every read of the property. It returns early, with no request, while a
        /// loading dialog is up, when the code is blank or when offline; the last two set a
        /// translated AlertMessage.
        /// </summary>
        public IMvxCommand CheckTenancyNameCommand => new MvxCommand(async () =>
        {
            if (UserDialogsHelper.IsLoading) return;
            if (string.IsNullOrWhiteSpace(TenancyName))
            {
                AlertMessage = TranslationHelper.Translate("NullError");
                return;
            }
            if (!ConnectivityHelper.IsConnected)
            {
                AlertMessage = TranslationHelper.Translate("NetworkError");
                return;
            }

            _requestFailed = false;
            // The code is saved to settings before the token request and stays there even if the
            // check fails.
            _appSettings.TenancyName = TenancyName;

            UserDialogsHelper.ShowLoading("", MaskType.Clear);
            var result = await _accountService.GetTenantTokenAsync();
            if (result.Success)
            {
                // The token is stored before the two fetches start, and each fetch records an
                // unsuccessful response in _requestFailed.
                _appSettings.AccountToken = result.Result.Token;
                await Task.WhenAll(new[] { GetProviders(), GetSettings() });
                if (_requestFailed)
                {
                    // The message is set on the main thread, and the loading dialog is hidden here
                    // because this path returns before the shared HideLoading below.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        AlertMessage = "验证失败，请重试";
                    });
                    UserDialogsHelper.HideLoading();
                    return;
                }
                AlertMessage = null;

                // A null or empty provider list leads to plain login; otherwise the list is passed
                // as the navigation parameter to the third-party login page.
                if (_providers == null || _providers.Count == 0)
                    await _navigationService.Navigate<LoginViewModel>();
                else
                    await _navigationService.Navigate<LoginByThirdPartyViewModel, List<ThirdPartyDto>>(_providers);
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    AlertMessage = "组织代码有误，请确认后重新输入";
                });
            }
            UserDialogsHelper.HideLoading();
        });

        private async Task GetProviders()
        {
            var result = await _thirdPartyService.GetProviders();
            if (result.Success)
            {
                // The null-conditional here never guards anything, because result was already
                // dereferenced above. A null Result list leaves third-party login disabled.
                _providers = result?.Result;
                // True only for a list with at least one entry, so an empty list disables
                // third-party login just as a null one does.
                _appSettings.EnableThirdPartyLogin = result.Result != null && result.Result.Count > 0;

                // Cached under ProvidersKey with a 36500-day expiry, so the list outlasts the app
                // session.
                Barrel.Current.Add("ProvidersKey", _providers, TimeSpan.FromDays(36500));
            }
            else
                _requestFailed = true;
        }

        /// <summary>
        /// Brief:通过GetSettings接口的返回值初始化了一大批全局变量的值
        /// </summary>
        /// <returns></returns>
        private async Task GetSettings()
        {
            var result = await _accountService.GetSettings();
            // A null response counts as failure just like an unsuccessful one.
            if (result != null && result.Success)
            {
                // Only a fixed marker string is cached under SettingsKey; the settings values
                // themselves are written to IAppSettings below.
                Barrel.Current.Add("SettingsKey", "SettingsCache", TimeSpan.FromDays(365));
                Barrel.Current.Add("NotificationCache", result.Result.Notification?.GroupTags, TimeSpan.FromDays(365));
                //推流地址
                _appSettings.EventHubName = result.Result.EventHub?.EventHubName;
                _appSettings.EventHubEndpoint = result.Result.EventHub?.EventHubEndpoint;
                _appSettings.RealTimesSignalR = result.Result.EventHub?.SignalrFunctionApi;
                _appSettings.AllowInteraction = result.Result.AllowInteraction;
                _appSettings.AllowAnnoymous = result.Result.AllowAnnoymous;
                _appSettings.ClientIp = result.Result.ClientIp;

                _appSettings.TenantLogoUrl = result.Result.Tenant?.LogoUrl;

                // Missing tenant data gives 0 for TenantId and PlayerLogoType and the default auth
                // type, while the string fields become null.
                _appSettings.TenantId = result.Result.Tenant?.TenantId ?? 0;

                _appSettings.AuthType = result.Result.Tenant?.AuthType ?? AppConstants.AuthType.Default;

                _appSettings.TenantDisplayName = result.Result.Tenant?.DisplayName;

                _appSettings.PlayerLogoType = result.Result.Tenant?.PlayerLogoType ?? 0;

                _appSettings.ShowWatchUserNumber = result.Result.ShowWatchUserNumber;

                _appSettings.DisableVideoComment = result.Result.VideoCommentIsOn;
                _appSettings.EnabledPay = result.Result.HasSKU;
                _appSettings.EnableShowPoster = result.Result.HasShowAndShowTemplate;

                // Storage 图片地址
                _appSettings.BlobConnectionString = result.Result.Blob?.Connection;
                _appSettings.AssetBlobContainer = result.Result.Blob?.AssetBlobContainer;
                _appSettings.ResourceBlobContainer = result.Result.Blob?.ResourceBlobContainer;
                _appSettings.CdnDomain = result.Result.Blob?.ResourceCdnDomain;
                _appSettings.ImageCdnDomain = result.Result.Blob?.ResourceImageCdnDomain;

                // 分享
                var androidVersion = result.Result.BrareFenSdk?.AndroidLatestVersion;
                _appSettings.ShareSdkId = result.Result.BrareFenSdk?.ShareId;
                _appSettings.WechatAppId = result.Result.BrareFenSdk?.WeixinMiniProgramAppId;
                _appSettings.TenantDroidAppLink = result.Result.BrareFenSdk?.TenantDroidAppLink;
                _appSettings.AndroidLatestVersion = androidVersion;
                _appSettings.WechatAppSecret = result.Result.BrareFenSdk?.WeixinMiniProgramAppSecret;
                _appSettings.WechatMiniProgramOriginalId = result.Result.BrareFenSdk?.WeixinMiniProgramOriginalId;

                _appSettings.AIAssistantName = result.Result.AIAssistant?.AssistantName;
                _appSettings.AIAssistantSecret = result.Result.AIAssistant?.BotServiceSecret;
            }
            else
                _requestFailed = true;
        }

        /// <summary>
        /// Built anew on each read. It checks the camera permission, and if it is not granted,
        /// first shows an explanation when the platform asks for one, then requests it; scanning
        /// runs only once permission is granted.
        /// </summary>
        public IMvxCommand ScanCommand => new MvxCommand(async () =>
        {
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);

                if (status != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                    {
                        await UserDialogsHelper.ShowAlertAsync("扫一扫需要访问相机权限");
                    }

                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                    // The earlier status is kept unless the request result contains the camera
                    // entry.
                    if (results.ContainsKey(Permission.Camera))
                        status = results[Permission.Camera];
                }

                if (status == PermissionStatus.Granted)
                {
                    string scanResults = await AppConstants.DeviceService.ScanAsync();
                    if (string.IsNullOrWhiteSpace(scanResults))
                    {
                        UserDialogsHelper.ShowAlert("扫码失败, 请重新扫描");
                    }
                    else
                    {
                        var resultArgs = scanResults.Split('/');
                        if (resultArgs != null && resultArgs.Length >= 4 && resultArgs[3].Contains("register?"))
                        {
                            TenancyName = resultArgs[2];
                        }
                        else
                        {
                            // The half-second pause comes only before this alert; a valid code
                            // fills TenancyName at once.
                            await Task.Delay(500);
                            UserDialogsHelper.ShowAlert("当前二维码无效, 请选择有效二维码进行扫描!");
                        }
                    }
                }
                else if (status != PermissionStatus.Unknown)
                {
                    // An Unknown status gets no alert; any other status that is not granted shows
                    // the camera-permission message.
                    await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                }
            }
            catch (Exception ex)
            {
                // Any exception from permission, scan or dialog code is reported to App Center and
                // replaced by a generic alert, so the command does not throw.
                Crashes.TrackError(ex);
                await UserDialogsHelper.ShowAlertAsync("未知错误, 请稍后重试");
            }
        });
    }
}

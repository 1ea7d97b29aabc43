/*
 * Backs the settings screen: the login state, the ad-notification switch, the app version and the
 * entries that lead to sub-pages. The constructor copies its starting values from
 * AppConstants.AppSettings and DeviceService. Commands then sign out, navigate by a numeric entry
 * id, toggle ad notifications through IAccountService and check for a newer version. The _focused
 * flag is shared by BackCommand and the ad toggle, so Back does nothing while a toggle request is
 * pending.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class SettingsViewModel : MvxViewModel
    {
        private string _recieveAdImg;
        public string RecieveAdImg
        {
            get => _recieveAdImg;
            set => SetProperty(ref _recieveAdImg, value);
        }

        private bool _focused = false;
        public string _appVersion;
        public string AppVersion
        {
            get => _appVersion;
            set => SetProperty(ref _appVersion, value);
        }
        private int _statusBarHeight;
        public int StatusBarHeight {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        private bool _hasLogined;
        public bool HasLogined
        {
            get => _hasLogined;
            set => SetProperty(ref _hasLogined, value);
        }

        /// <summary>
        /// Working copy of AppSettings.IsRecieveAd. It is flipped before the profile update and
        /// written back to settings only when the update succeeds.
        /// </summary>
        bool isRecieveAd = false;
        private readonly IPushService _pushService;
        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        private bool _isShowUpdatePassword;
        public bool IShowUpdatePassword
        {
            get => _isShowUpdatePassword;
            set => SetProperty(ref _isShowUpdatePassword, value);
        }
        public SettingsViewModel(IAccountService accountService, IMvxNavigationService navigationService, IPushService pushService)
        {

            _pushService = pushService;
            _accountService = accountService;
            _navigationService = navigationService;
            HasLogined = AppConstants.AppSettings.HasLogined;
            isRecieveAd = AppConstants.AppSettings.IsRecieveAd;
            // The switch image follows the stored flag: "switch_open.png" when ads are received,
            // "switch_close.png" otherwise.
            if (isRecieveAd)
            {
                RecieveAdImg = "switch_open.png";
            }
            else
            {
                RecieveAdImg = "switch_close.png";
            }
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // Password change is offered only to users who are logged in and did not use
            // third-party login.
            IShowUpdatePassword = HasLogined && !AppConstants.AppSettings.IsThirdLogin;
            // With an app name "Demo" and version "1.2.3" this gives "Demo - 1.2.3".
            AppVersion = AppConstants.AppTemplate.AppName + " - " + AppConstants.DeviceService.CurrentVersion;
        }


        /// <summary>
        /// After the user confirms, this unregisters push, fetches a fresh tenant token and stores
        /// it as AccountToken on success. HasLogined is cleared whether or not the token call
        /// succeeds. Only the view model's HasLogined is set here, not AppSettings.HasLogined.
        /// </summary>
        public IMvxCommand SignOutCommand => new MvxCommand(async () =>
        {
            var IsCommitSignOut = await UserDialogs.Instance.ConfirmAsync("是否退出登录?", null, Helper.TranslationHelper.Translate("OK"), "取消");
            if (!IsCommitSignOut)
            {
                return;
            }
            UserDialogsHelper.ShowLoading();
            _pushService.UnRegister();
            var result = await _accountService.GetTenantTokenAsync();
            UserDialogsHelper.HideLoading();
            if (result.Success)
                AppConstants.AppSettings.AccountToken = result.Result.Token;
            HasLogined = false;
        });

        /// <summary>
        /// The id picks the entry, from 0 to 4. Every id except 4 needs a login: for example, id 2
        /// while logged out starts the login prompt without awaiting it and does not navigate.
        /// </summary>
        public IMvxCommand ToDetailCommand => new MvxCommand<int>(async (id) =>
        {
            if (id != 4)
            {
                if (!AppConstants.AppSettings.HasLogined)
                {
                    _ = CommonHelper.Login("请先登录");
                    return;
                }
            }
            switch (id)
            {
                case 0:
                    if (!IShowUpdatePassword)
                    {
                        UserDialogsHelper.ShowAlert("你使用的登录方式无法进行此操作。", null, Helper.TranslationHelper.Translate("OK"));
                        return;
                    }
                    // IsVerficate is set to 2 before RegisterViewModel opens.
                    AppConstants.AppSettings.IsVerficate = 2;
                    _navigationService.Navigate<RegisterViewModel>();
                    break;
                case 1:
                    _navigationService.Navigate<MineVideoHistoryViewModel>();
                    break;
                case 2:
                    _navigationService.Navigate<MineVideoFavoriteViewModel>();
                    break;
                case 3:
                    _navigationService.Navigate<MineProfileViewModel>();
                    break;
                // The feedback entry only shows an alert, so it is the one id that works without
                // logging in.
                case 4:
                    UserDialogsHelper.ShowAlert("如对示例云课有任何反馈建议，请发邮件至 feedback@mail.example", null, Helper.TranslationHelper.Translate("OK"));
                    break;
                default:
                    break;
            }
            ;
        });



        /// <summary>
        /// Close is not awaited, so _focused is cleared at once. In practice the guard blocks Back
        /// only while the ad toggle holds the flag.
        /// </summary>
        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            if (_focused)
                return;

            _focused = true;
            _navigationService.Close(this);
            _focused = false;
        });


        public IMvxCommand RecieveAdCommand => new MvxCommand(async () => await UpdateRecieveAdStatus());
        /// <summary>
        /// This sends only the new ad flag in UpdateUserProfileAsync; every other argument is null.
        /// On success the switch image and AppSettings.IsRecieveAd are updated. The finally block
        /// releases _focused on every path, including the early return when logged out and any
        /// exception, which the empty catch absorbs.
        /// </summary>
        private async Task UpdateRecieveAdStatus()
        {
            if (_focused)
                return;
            try
            {
                _focused = true;
                if (!AppConstants.AppSettings.HasLogined)
                {
                    _ = CommonHelper.Login("请先登录");
                    return;
                }
                isRecieveAd = !isRecieveAd;
                UserDialogsHelper.ShowLoading();
                var result = await _accountService.UpdateUserProfileAsync(null, null, null, null, null, null, isRecieveAd);
                UserDialogsHelper.HideLoading();
                if (result.IsSucceed)
                {
                    if (isRecieveAd)
                    {
                        RecieveAdImg = "switch_open.png";
                    }
                    else
                    {
                        RecieveAdImg = "switch_close.png";
                    }
                    AppConstants.AppSettings.IsRecieveAd = isRecieveAd;
                }
                else
                {
                    if (result.SignOut)
                    {
                        // A sign-out error goes to the login prompt instead of showing the server
                        // message.
                        await CommonHelper.Login("请先登录");
                        return;
                    }
                    await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage, null, Helper.TranslationHelper.Translate("OK"));
                }
            }
            catch
            {

            }
            finally
            {
                _focused = false;
            }
        }

        public IMvxCommand CheckAppVersionCommand => new MvxCommand(CheckAppVersionPrivate);
        /// <summary>
        /// On Android this compares dotted version strings with System.Version: current "1.2.0"
        /// against latest "1.3.0" compares below zero, so the update page opens if a download link
        /// is set. Equal versions or a missing link show the "latest" toast. A malformed version
        /// string throws in the Version constructor and lands in the catch, which shows the same
        /// toast. Other platforms pass AppTemplate.AppId to DeviceService.OpenUrl.
        /// </summary>
        private void CheckAppVersionPrivate()
        {
            try
            {
                if (Device.RuntimePlatform == "Android")
                {

                    var cv = new Version(AppConstants.DeviceService.CurrentVersion);
                    var lv = new Version(AppConstants.AppSettings.AndroidLatestVersion);
                    if (cv.CompareTo(lv) < 0 && !string.IsNullOrEmpty(AppConstants.AppSettings.TenantDroidAppLink))
                        _navigationService.Navigate<MineUpdateAppViewModel>();
                    else
                        UserDialogsHelper.ShowToast("已是最新版本", ToastPosition.Bottom);
                }
                else
                {
                    AppConstants.DeviceService.OpenUrl(AppConstants.AppTemplate.AppId);
                }
            }
            catch
            {
                UserDialogsHelper.ShowToast("已是最新版本", ToastPosition.Bottom);
            }

        }

    }
}

/*
 * Lets a signed-in user close their account after a confirmation dialog, then resets local state
 * in one of two ways. A white-label app clears the sign-up table and fetches a fresh tenant token
 * into AccountToken, storing null on failure; for the Velmenix app code it also opens third-party
 * login. Other apps unregister push, empty the MonkeyCache barrel and the settings store, reset
 * the first-login and new-user flags, and go to the index page. Any exception shows a generic
 * alert, and the loading indicator is hidden in finally.
 */
using System;
using System.Threading.Tasks;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class DeleteAccountViewModel : BaseViewModel
    {
        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        private readonly IPushService _pushService;

        /// <summary>
        /// Only the account service comes from the constructor; the navigation and push services
        /// are resolved from the Mvx IoC container here.
        /// </summary>
        public DeleteAccountViewModel(IAccountService accountService)
        {
            _accountService = accountService;
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            _pushService = Mvx.IoCProvider.Resolve<IPushService>();
        }

        public MvxCommand DeleteAccountCommand
        {
            get
            {
                return new MvxCommand(
                    async () =>
                    {
                        try
                        {
                            // Nothing happens unless the user accepts the dialog.
                            bool allowed = await UserDialogsHelper.ShowConfirmAsync("确认注销账户？", "注销", "取消");
                            if (allowed)
                            {
                                UserDialogsHelper.ShowLoading();
                                var result = await _accountService.DeleteAccount();
                                UserDialogsHelper.HideLoading();
                                // A failed deletion shows the server's message and stops before
                                // any local state is cleared.
                                if (!result.IsSucceed)
                                {
                                    await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage, null, Helper.TranslationHelper.Translate("OK"));
                                    return;
                                }
                                await Task.Delay(200);
                                if (AppConstants.AppTemplate.IsWhiteLabelApp)
                                {

                                    // The white-label path keeps the app's cache and settings and
                                    // replaces only the account token and sign-up data.
                                    AppConstants.AppSettings.ClearSignupTable();
                                    AppConstants.IsNewUser = false;
                                    //重新获取租户账户下的token
                                    UserDialogsHelper.ShowLoading();
                                    var accountTokenResult = await _accountService.GetTenantTokenAsync();
                                    UserDialogsHelper.HideLoading();
                                    if (accountTokenResult.Success)
                                    {
                                        AppConstants.AppSettings.AccountToken = accountTokenResult.Result.Token;
                                    }
                                    else
                                    {
                                        AppConstants.AppSettings.AccountToken = null;
                                    }
                                    if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                                    {
                                        //跳转登录页
                                        _navigationService.Navigate<LoginByThirdPartyViewModel>();
                                    }
                                }
                                else
                                {
                                    // This path wipes the push registration, every barrel entry
                                    // and every setting before the flags below are written, so
                                    // those flags are written into an emptied store.
                                    _pushService.UnRegister();
                                    Barrel.Current.EmptyAll();
                                    CrossSettings.Current.Clear();
                                    AppConstants.AppSettings.IsFirstLogin = false;
                                    AppConstants.IsNewUser = false;
                                    await _navigationService.Navigate<TelvalinIndexViewModel>();
                                }
                            }
                        }
                        catch
                        {
                            await UserDialogsHelper.ShowAlertAsync("未知错误, 请稍后重试");
                        }
                        finally
                        {
                            // Runs after returns and exceptions as well, so a loading dialog shown
                            // by either service call is closed.
                            UserDialogsHelper.HideLoading();
                        }
                    });
            }
        }

        public MvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Close(this);
                });
            }
        }
    }
}

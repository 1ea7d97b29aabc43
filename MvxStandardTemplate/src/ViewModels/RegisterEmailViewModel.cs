/*
 * Backs a form that either registers an account or resets a password, chosen by the IsVerficate
 * setting: 0 means register, 1 means reset. Initialize sets the title and button text for that
 * mode, InputChangedCommand enables submitting once all four fields hold text, and NextCommand
 * validates input in order before calling the account service. On success an alert is shown and
 * the view model closes itself; on failure the service's error message is shown.
 */
using Acr.UserDialogs;
using Flurl.Http;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using System;
using Xamarin.Forms;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms()]
    public class RegisterEmailViewModel : MvxViewModel
    {
        private readonly IAppSettings _appSettings;
        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        public RegisterEmailViewModel(IMvxNavigationService navigationService, IAppSettings appSettings, IAccountService accountService)
        {
            _appSettings = appSettings;
            _accountService = accountService;
            _navigationService = navigationService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Only 0 and 1 are handled; any other value leaves Title and ButtonText unset.
            switch (_appSettings.IsVerficate)
            {
                case 0:
                    Title = TranslationHelper.Translate("RegisterTitle");
                    ButtonText = TranslationHelper.Translate("Register");
                    break;
                case 1:
                    Title = TranslationHelper.Translate("AppName");
                    ButtonText = TranslationHelper.Translate("OK");
                    break;
            }
           
        } 

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                SetProperty(ref _email, value, nameof(Email));
            }
        }

        /// <summary>
        /// Sent as the first argument to both RegisterAsync and ResetPasswordAsync.
        /// </summary>
        private string _customerCode;
        public string CustomerCode
        {
            get { return _customerCode; }
            set
            {
                SetProperty(ref _customerCode, value, nameof(CustomerCode));
            }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set
            {
                SetProperty(ref _password, value, nameof(Password));
            }
        }

        /// <summary>
        /// Must equal Password exactly, including surrounding whitespace, since NextCommand
        /// compares the raw strings.
        /// </summary>
        private string _rePassword;
        public string RePassword
        {
            get { return _rePassword; }
            set
            {
                SetProperty(ref _rePassword, value, nameof(RePassword));
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value, nameof(Title));
            }
        }

        private string _buttonText;
        public string ButtonText
        {
            get { return _buttonText; }
            set
            {
                SetProperty(ref _buttonText, value, nameof(ButtonText));
            }

        }

        /// <summary>
        /// Starts false, so submitting stays off until InputChangedCommand sees every field filled.
        /// </summary>
        private bool _allowRegister = false;
        public bool AllowRegister
        {
            get { return _allowRegister; }
            set
            {
                SetProperty(ref _allowRegister, value, nameof(AllowRegister));
            }
        }

        /// <summary>
        /// Each get builds a new command; it rechecks all four fields on every run, so it has to be
        /// executed after each edit to keep AllowRegister current.
        /// </summary>
        public IMvxCommand InputChangedCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (string.IsNullOrWhiteSpace(CustomerCode) ||
                    string.IsNullOrWhiteSpace(Email) ||
                    string.IsNullOrWhiteSpace(Password)||
                    string.IsNullOrWhiteSpace(RePassword))
                    {
                        // Guarded so a true value flips to false, while an already false value is
                        // not set again.
                        if (AllowRegister)
                            AllowRegister = !AllowRegister;
                    }
                    else
                    {
                        AllowRegister = true;
                    }
                });
            }
        }
   
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a translated alert: blank
        /// fields, email format, password length, password match, connectivity. The loading
        /// indicator appears only after all of them pass, so no failed check leaves it showing.
        /// </summary>
        public IMvxCommand NextCommand
        {
            get
            {
                return new MvxCommand(async () => {
                    BaseErrorDto result = null;
                    Regex emailRegex = new Regex(@"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$");
                    // Accepts 6 to 18 characters of any kind; it is tested on the trimmed
                    // password, so '  abc12  ' counts as 5 characters and fails.
                    Regex passwordRegex = new Regex(@"^.{6,18}$");

                    if (string.IsNullOrWhiteSpace(CustomerCode) ||
                    string.IsNullOrWhiteSpace(Email) ||
                    string.IsNullOrWhiteSpace(Password) ||
                    string.IsNullOrWhiteSpace(RePassword))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                        return;
                    }

                    if (!emailRegex.IsMatch(Email.Trim()))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("EmailError"));
                        return;
                    }

                    if (!passwordRegex.IsMatch(Password.Trim()))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PasswordError"));
                        return;
                    }

                    // Compares untrimmed values with ordinal equality, so a trailing space on only
                    // one field fails the match.
                    if (RePassword != Password)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("DifferentPasswordError"));
                        return;
                    }

                    if (!ConnectivityHelper.IsConnected)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                        return;
                    }
                    UserDialogsHelper.ShowLoading();
                    switch (_appSettings.IsVerficate)
                    {
                        case 0:
                            // The second argument is null in both modes.
                            var resultRegister = await _accountService.RegisterAsync(CustomerCode, null, Email, Password);
                            result = resultRegister;
                            // Loading is hidden before any alert or navigation, on success and on
                            // failure alike.
                            UserDialogsHelper.HideLoading();
                            if (result.IsSucceed)
                            {
                                await UserDialogsHelper.ShowAlertAsync("注册成功");
                                // Close runs only after the awaited success alert returns.
                                await _navigationService.Close(this);
                            }
                            else
                            {
                                // The error alert is posted to the main thread; result was
                                // assigned just above, so the captured value is the service
                                // response.
                                Device.BeginInvokeOnMainThread(() => {
                                    UserDialogsHelper.ShowAlert(result.ErrorMessage);
                                });
                            }

                            break;
                        case 1:
                            // Reset mode sends the same four arguments as registration, to
                            // ResetPasswordAsync.
                            var resultResetResult = await _accountService.ResetPasswordAsync(CustomerCode, null, Email, Password);
                            result = resultResetResult;
                            UserDialogsHelper.HideLoading();
                            if (result.IsSucceed)
                            {
                                await UserDialogsHelper.ShowAlertAsync("修改密码成功");
                                await _navigationService.Close(this);
                            }
                            else
                            {
                                Device.BeginInvokeOnMainThread(() => {
                                    UserDialogsHelper.ShowAlert(result.ErrorMessage);
                                });
                                // Returning here ends the command just as break would, since
                                // nothing follows the switch.
                                return;
                            }
                            break;
                    }
                 
                });
            }
        }

        public IMvxCommand BackCommand
        {
            get
            {
                // Close is started but not awaited, so the command returns before the page has
                // closed.
                return new MvxCommand(()=> {
                    _navigationService.Close(this);
                });
            }
        }
   
    }
}

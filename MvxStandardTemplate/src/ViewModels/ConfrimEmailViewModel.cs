/*
 * Drives an account verification and sign-up screen. The user enters an account and asks for a
 * verification code, then types the code and a password twice to register. A Countdown is created
 * in Initialize and started on ViewAppeared and after each successful send; it keeps IsCounting
 * true until its Completed event, and SendVerificationCommand refuses to run while it counts. Each
 * successful code request stores the returned challenge id, and RegisterCommand later passes that
 * id to IAccountService.RegisterAsync with the code and password. InputChangedCommand recomputes
 * AllowRegister from the three input fields, and a successful registration saves the account in
 * settings and navigates to the login screen.
 */
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ConfrimEmailViewModel : MvxViewModel
    {
        string _account;
        string _verificationCode;
        private bool _isCounting = false;
        private Countdown _countdown;
        private bool _isSending;
        private string _password;
        private string _rePassword;
        /// <summary>
        /// Holds the challenge id from the latest successful code request. It stays 0 until a
        /// request succeeds, and RegisterCommand sends whatever value it holds.
        /// </summary>
        private int challengeId;
        private bool _allowRegister = false;
        /// <summary>
        /// Acts as an in-flight guard for SendVerificationCommand. It is set when a send starts and
        /// cleared when the send ends, so taps made during the request return at once.
        /// </summary>
        bool IsAllowSendCode = false;

        public string Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        public string VerificationCode
        {
            get => _verificationCode;
            set => SetProperty(ref _verificationCode, value);
        }

        public bool IsCounting
        {
            get => _isCounting;
            set => SetProperty(ref _isCounting, value);
        }

        public Countdown Countdown
        {
            get => _countdown;
            set => SetProperty(ref _countdown, value);
        }

        public bool IsSending
        {
            get => _isSending;
            set => SetProperty(ref _isSending, value);
        }

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        public string RePassword
        {
            get => _rePassword;
            set => SetProperty(ref _rePassword, value);
        }

        public bool AllowRegister
        {
            get => _allowRegister;
            set => SetProperty(ref _allowRegister, value);
        }
        private readonly IAppSettings _appSettings;
        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        public ConfrimEmailViewModel(IMvxNavigationService navigationService,
                                     IAppSettings appSettings,
                                     IAccountService accountService)
        {
            _appSettings = appSettings;
            _accountService = accountService;
            _navigationService = navigationService;

        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // The Countdown is created here, and its Completed event is what clears IsCounting.
            // ViewAppeared and the send command both use this instance.
            Countdown = new Countdown();
            Countdown.Completed += Countdown_Completed;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Counting starts as soon as the view appears, so the send command stays blocked until
            // this first countdown completes.
            IsCounting = true;
            Countdown.StartUpdating(60, 1);
        }

        void Countdown_Completed()
        {
            IsCounting = false;
        }

        /// <summary>
        /// Checks Account against the configured AuthType, then requests a code and keeps the
        /// returned challenge id. IsSending is reset on every exit path, including the early
        /// returns for a bad format.
        /// </summary>
        private async Task GenerateCodeAsync()
        {
            if (_appSettings.AuthType == AuthType.Email)
            {
                Regex emailRegex = new Regex(@"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$");
                if (!emailRegex.IsMatch(Account.Trim()))
                {
                    IsSending = false;
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("EmailError"));
                    return;
                }
            }
            else
            {
                // Accepts digits only, 6 to 14 of them. An 11-digit number passes, while "12345"
                // or a number with a leading + fails.
                Regex phoneRegex = new Regex(@"^[0-9]{6,14}$");
                if (!phoneRegex.IsMatch(Account.Trim()))
                {
                    IsSending = false;
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PhoneError"));

                    return;
                }
            }
            if (ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowLoading("", MaskType.Clear);
                var result = await _accountService.GenerateCodeAsync(Account, _appSettings.TenancyName);

                UserDialogsHelper.HideLoading();
                if (result.Success)
                {
                    challengeId = result.Result.ChallengeId;
                }
                else
                {
                    // Handles a server-side rejection. The alert is chosen from ErrorDto, first by
                    // AuthType and then by its validity flags; an email that is both valid and in
                    // the domain gets no alert.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (result.ErrorDto.AuthType == AuthType.Email)
                        {

                            if (!result.ErrorDto.ValidEmail)
                            {
                                UserDialogsHelper.ShowAlert("请输入正确格式的邮箱账号");
                            }
                            else if (!result.ErrorDto.EmailInDomain)
                            {
                                UserDialogsHelper.ShowAlert("您的组织要求使用组织邮箱作为账号");
                            }
                        }
                        else if(result.ErrorDto.AuthType == AuthType.Phone)
                        {
                            if(!result.ErrorDto.ValidPhone)
                            {
                                UserDialogsHelper.ShowAlert("请输入正确格式的手机号");
                            }
                            else
                            {
                                UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage);
                            }
                        }
                        else
                        {
                            UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage);
                        }


                    });
                }
            }
            else
            {
                UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
            }
            IsSending = false;
        }
        public IMvxCommand SendVerificationCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Returns early while the countdown runs, while a loading dialog is up, or
                    // while an earlier send is still in flight.
                    if (IsCounting || UserDialogsHelper.IsLoading || IsAllowSendCode) return;
                    IsAllowSendCode = true;
                    if (ConnectivityHelper.IsConnected)
                    {
                        UserDialogsHelper.ShowLoading("", MaskType.Clear);
                        var result = await _accountService.GenerateCodeAsync(Account, "", _appSettings.TenancyName);

                        UserDialogsHelper.HideLoading();
                        if (result.Success)
                        {
                            challengeId = result.Result.ChallengeId;
                            UserDialogsHelper.ShowToast("验证码已发送", ToastPosition.Top);
                            // A successful send restarts the countdown, which blocks further sends
                            // until Completed fires.
                            IsCounting = true;
                            Countdown.StartUpdating(60, 1);
                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage);

                            });
                        }
                    }
                    else
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    }
                    // The flag is cleared after both the success and the failure branch, so the
                    // next tap can send again.
                    IsAllowSendCode = false;

                });

            }

        }

        public IMvxCommand InputChangedCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Registration is allowed only when all three fields hold non-whitespace text.
                    // Otherwise AllowRegister becomes false, and it is written only when it is
                    // currently true.
                    if (!string.IsNullOrWhiteSpace(VerificationCode) && !string.IsNullOrWhiteSpace(Password) && !string.IsNullOrWhiteSpace(RePassword))
                    {
                        AllowRegister = true;
                    }
                    else
                    {
                        if (AllowRegister)
                            AllowRegister = !AllowRegister;
                    }
                });

            }

        }

        public IMvxCommand RegisterCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {

                    // Accepts any 6 to 18 characters, applied to the trimmed password. For
                    // example, "abc12" (5 characters) fails and "abc123" passes.
                    Regex passwordRegex = new Regex(@"^.{6,18}$");
                    // The checks run in order: blank fields, password length, matching
                    // confirmation, then connectivity. Only the first failing check is alerted.
                    if (string.IsNullOrWhiteSpace(VerificationCode) || string.IsNullOrWhiteSpace(Password) || string.IsNullOrWhiteSpace(RePassword))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                    }
                    else if (!passwordRegex.IsMatch(Password.Trim()))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PasswordError"));
                    }
                    else if (RePassword != Password)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("DifferentPasswordError"));

                    }
                    else if (!ConnectivityHelper.IsConnected)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    }
                    else
                    {
                        BaseErrorDto result = null;
                        UserDialogsHelper.ShowLoading();

                        // Uses the challengeId from the last successful code send, or 0 if none
                        // has succeeded.
                        result = await _accountService.RegisterAsync(challengeId, VerificationCode, Password,false);



                        UserDialogsHelper.HideLoading();

                        if (result.IsSucceed)
                        {
                            // On success, the account is stored as LastPhone before the alert is
                            // shown and the app moves to LoginViewModel.
                            _appSettings.LastPhone = Account;
                            await UserDialogsHelper.ShowAlertAsync("注册成功");
                            await _navigationService.Navigate<LoginViewModel>();

                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                UserDialogsHelper.ShowAlert(result.ErrorMessage);

                            });

                        }

                    }
                });

            }


        }

        public IMvxCommand BackCommand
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

/*
 * Backs one form used for registration, password reset and password change, with the mode chosen
 * by AppConstants.AppSettings.IsVerficate in Initialize. The account is a phone number with a
 * region code or an email address, depending on the configured AuthType. SendVerificationCommand
 * validates the account, asks IAccountService for a code, stores the returned challenge id and
 * starts a countdown. NextCommand then validates the passwords and sends the challenge id and code
 * to register or reset, or sends the new passwords for a change. InitData loads the country code
 * list in the background and may preselect a region from the device language.
 */
using Acr.UserDialogs;
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using Newtonsoft.Json;
using PanCardView.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    ///     注册ViewModel
    /// </summary>
    [MvxViewWithXamarinForms]
    public class RegisterViewModel : BaseViewModel
    {
        /// <summary>
        /// Phone accounts start from the last successfully registered region or the placeholder
        /// "区号", which SendVerificationCommand rejects. InitData is started without being awaited,
        /// so Codes fills after the constructor returns.
        /// </summary>
        public RegisterViewModel(IMvxNavigationService navigationService,
            IAppSettings appSettings, IAccountService accountService)
        {
            _appSettings = appSettings;
            _accountService = accountService;
            _navigationService = navigationService;

            DisplayName = _appSettings.TenantDisplayName;

            Logo = _appSettings.TenantLogoUrl ?? "logo_login";

            _authType = _appSettings.AuthType;

            if (_authType == AppConstants.AuthType.Phone)
            {
                IsPhoneLogin = true;

                if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
                {
                    RegionNum = AppConstants.AppSettings.LastRegion;
                }
                else
                {
                    RegionNum = "区号";
                }

                AccountPlaceholder = TranslationHelper.Translate("RegisterPhone");
            }
            else
            {
                AccountPlaceholder = TranslationHelper.Translate("EnterEmail");
            }

            Codes = new MvxObservableCollection<CountryCodeModel>();
            InitData();
        }

        #region 监听

        #region 区码

        public string RegionNum
        {
            get => _regionNum;
            set => SetProperty(ref _regionNum, value);
        }

        #endregion

        #region 手机号/邮箱

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        #endregion

        #region 验证码

        public string VerificationCode
        {
            get => _verificationCode;
            set => SetProperty(ref _verificationCode, value);
        }

        #endregion

        #region 密码

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        #endregion

        #region 再次输入密码

        public string RePassword
        {
            get => _rePassword;
            set => SetProperty(ref _rePassword, value);
        }

        #endregion

        #region 标题

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        #endregion

        #region 按钮自定义文本

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        #endregion

        #region 正在计数

        public bool IsCounting
        {
            get => _isCounting;
            set => SetProperty(ref _isCounting, value);
        }

        #endregion

        #region 允许发送验证码

        public bool AllowSendCode
        {
            get => _allowSendCode;
            set => SetProperty(ref _allowSendCode, value);
        }

        #endregion

        #region 允许注册\登录

        public bool AllowRegister
        {
            get => _allowRegister;
            set => SetProperty(ref _allowRegister, value);
        }

        #endregion

        #region 计数器

        public Countdown Countdown
        {
            get => _countdown;
            set => SetProperty(ref _countdown, value);
        }

        #endregion

        public bool IsAllowSendCode
        {
            get => _isAllowSendCode;
            set => SetProperty(ref _isAllowSendCode, value);
        }

        public bool AllowAd
        {
            get => _allowAd;
            set => SetProperty(ref _allowAd, value);
        }

        #region 是否可编辑

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        #endregion

        #region 是否手机号

        public bool IsPhoneLogin
        {
            get => _isPhoneLogin;
            set => SetProperty(ref _isPhoneLogin, value);
        }

        #endregion

        public string AccountPlaceholder
        {
            get => _accountPlaceholder;
            set => SetProperty(ref _accountPlaceholder, value);
        }

        public bool ShowService
        {
            get => _showService;
            set => SetProperty(ref _showService, value);
        }

        public bool ShowPrivacy
        {
            get => _showPrivacy;
            set => SetProperty(ref _showPrivacy, value);
        }

        public bool Allowed
        {
            get => _allowed;
            set => SetProperty(ref _allowed, value);
        }

        public string Logo
        {
            get => _logo;
            set => SetProperty(ref _logo, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        #endregion

        #region 私有字段

        private string _regionNum;

        private string _phoneNumber;

        private string _verificationCode;

        private string _password;

        private string _rePassword;

        private string _title;

        private string _buttonText;

        private Countdown _countdown;

        private bool _isAllowSendCode;

        private bool _isPhoneLogin;

        private string _accountPlaceholder;

        #region 正在计时

        private bool _isCounting;

        #endregion

        #region 允许发送验证码

        private bool _allowSendCode;

        #endregion

        private bool _allowRegister;

        private bool _allowAd;

        /// <summary>
        /// Starts true; only change-password mode turns it off, where the account is filled from
        /// the last saved phone.
        /// </summary>
        private bool _isEnabled = true;

        private bool _showService;

        private bool _showPrivacy;

        private bool _allowed;

        #endregion

        #region Property

        /// <summary>
        ///     验证手机正则表达式
        /// </summary>
        private readonly Regex phoneRegex = new Regex("^[0-9]{6,14}$");

        private readonly Regex emialRegex = new Regex(@"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$");

        /// <summary>
        ///     验证密码正则表达式 6-18位
        /// </summary>
        private readonly Regex passwordRegex = new Regex("^.{6,18}$");

        /// <summary>
        ///     当前挑战Id
        /// </summary>
        private int _challengeId;

        /// <summary>
        /// Chooses phone or email validation in SendVerificationCommand and whether
        /// InputChangedCommand requires a region.
        /// </summary>
        private readonly AppConstants.AuthType _authType;

        private readonly IAppSettings _appSettings;

        private readonly IAccountService _accountService;

        private readonly IMvxNavigationService _navigationService;

        private int _selectedIndex;

        private string _logo;

        private string _displayName;

        /// <summary>
        /// The value must be a valid index into Codes. Setting it rewrites RegionNum as "+"
        /// followed by that entry's Code, so Code 44 gives "+44".
        /// </summary>
        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                SetProperty(ref _selectedIndex, value);
                RegionNum = "+" + Codes[value].Code;
            }
        }

        #endregion

        #region ACTIONS

        /// <summary>
        /// Fills Codes, then picks a region only if none was saved. The device language is split on
        /// '-', and its second part, upper-cased, is matched against each entry's Locale. Example:
        /// "en-GB" gives "GB"; a language without '-', such as "en", leaves the region unchanged.
        /// </summary>
        private async Task InitData()
        {
            var codes = await CommonHelper.GetCountryCodes();
            Codes.AddRange(codes);

            if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
            {
                RegionNum = AppConstants.AppSettings.LastRegion;
                return;
            }
            if (string.IsNullOrEmpty(AppConstants.DeviceService.Language))
                return;
            var array = AppConstants.DeviceService.Language.Split('-');
            if (array == null || array.Length < 2)
                return;
            var selectCode = Codes.FirstOrDefault(x => x.Locale == array[1].ToUpper());
            if (selectCode == null)
                return;
            SelectedIndex = Codes.FindIndex(selectCode);
        }

        /// <summary>
        /// Configures the form for the mode in IsVerficate: 0 registers, 1 resets a forgotten
        /// password, and any other value changes the password. Each mode creates a Countdown and
        /// hooks Completed so that IsCounting is cleared when it ends.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

            switch (AppConstants.AppSettings.IsVerficate)
            {
                //注册
                case 0:
                    ShowService = true;
                    Countdown = new Countdown();
                    Countdown.Completed += Countdown_Completed;
                    Title = AppInfo.Name;

                    // For these two app codes, the service link is replaced by the privacy-consent
                    // step that the commands check through ShowPrivacy and Allowed.
                    if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Oxford || AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
                    {
                        ShowService = false;
                        ShowPrivacy = true;
                    }

                    ButtonText = TranslationHelper.Translate("Register");
                    break;
                //忘记密码
                case 1:
                    Countdown = new Countdown();
                    Countdown.Completed += Countdown_Completed;
                    Title = TranslationHelper.Translate("ForgotPassword");
                    if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Jallara)
                    {
                        Title = "忘记密码";
                    }
                    ButtonText = TranslationHelper.Translate("OK");
                    break;
                //修改密码
                default:
                    // The account field is locked and filled with the last saved phone.
                    IsEnabled = false;
                    // This filler code lets NextCommand's empty-field check pass; the
                    // change-password call does not send it.
                    VerificationCode = "1234";
                    PhoneNumber = AppConstants.AppSettings.LastPhone;
                    Countdown = new Countdown();
                    Countdown.Completed += Countdown_Completed;
                    Title = TranslationHelper.Translate("ChangePassword");
                    ButtonText = TranslationHelper.Translate("OK");
                    break;
            }
        }

        /// <summary>
        /// Ends the cooldown so SendVerificationCommand accepts a new request.
        /// </summary>
        private void Countdown_Completed()
        {
            IsCounting = false;
        }

        public MvxObservableCollection<CountryCodeModel> Codes { get; set; }

        public IMvxCommand AllowedPrivacyCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    Allowed = !Allowed;
                });
            }
        }

        public IMvxCommand TapPrivacyCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // IsPDF is true when the URL ends with ".pdf" in any letter case.
                    _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel()
                    {
                        Title = "隐私协议",
                        IsPDF = AppConstants.AppTemplate.PrivacyArgeenmentUrl.ToLower().EndsWith(".pdf"),
                        WebUrl = AppConstants.AppTemplate.PrivacyArgeenmentUrl
                    });
                });
            }
        }
        #endregion

        #region COMMANDS

        public IMvxCommand SendVerificationCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Without consent, the dialog's answer is stored in Barrel under
                    // "AllowPrivacy" for 36500 days. The command returns either way, so the user
                    // taps again to send.
                    if (ShowPrivacy && !Allowed)
                    {
                        var allowed = await UserDialogsHelper.ShowConfirmAsync("阅读并同意《隐私协议》方可继续完成登录", "同意", "取消");
                        Barrel.Current.Add("AllowPrivacy", allowed, TimeSpan.FromDays(36500));
                        Allowed = allowed;
                        return;
                    }

                    // IsAllowSendCode guards the request in progress: it is set below and cleared
                    // on every exit, so a second tap returns early. A tap during the countdown or
                    // while a loading dialog shows also returns early.
                    if (IsCounting || UserDialogsHelper.IsLoading || IsAllowSendCode)
                        return;

                    IsAllowSendCode = true;

                    if (string.IsNullOrWhiteSpace(PhoneNumber))
                    {
                        IsAllowSendCode = false;
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                        return;
                    }

                    if (_authType == AppConstants.AuthType.Phone)
                    {
                        // The placeholder text means no region was chosen.
                        if (string.Equals("区号", RegionNum))
                        {
                            IsAllowSendCode = false;
                            UserDialogsHelper.ShowAlert("请选择区号");
                            return;
                        }

                        // A phone number must be 6 to 14 digits after trimming, so "12345" fails
                        // and "1234567" passes.
                        if (!phoneRegex.IsMatch(PhoneNumber.Trim()))
                        {
                            IsAllowSendCode = false;
                            UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PhoneError"));
                            return;
                        }
                    }
                    else if (_authType == AppConstants.AuthType.Email)
                    {
                        if (!emialRegex.IsMatch(PhoneNumber.Trim()))
                        {
                            IsAllowSendCode = false;
                            UserDialogsHelper.ShowAlert(TranslationHelper.Translate("EmailError"));
                            return;
                        }
                    }

                    if (!ConnectivityHelper.IsConnected)
                    {
                        IsAllowSendCode = false;
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                        return;
                    }


                    // 发送验证码

                    UserDialogsHelper.ShowLoading("");
                    var result = await _accountService.GenerateCodeAsync(PhoneNumber, RegionNum, AppConstants.AppTemplate.TenancyName);
                    UserDialogsHelper.HideLoading();

                    if (result.Success)
                    {
                        // The challenge id is what NextCommand later sends with the code to
                        // register or reset.
                        _challengeId = result.Result.ChallengeId;
                        UserDialogsHelper.ShowToast("验证码已发送");
                        IsCounting = true;
                        // IsCounting blocks resending until the countdown started with 60
                        // completes and Countdown_Completed clears it.
                        Countdown.StartUpdating(60);
                    }
                    else
                    {
                        // The error alert is posted to the main thread.
                        Device.BeginInvokeOnMainThread(() => { UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage); });
                    }

                    IsAllowSendCode = false;
                });
            }
        }

        public IMvxCommand RecieveAdCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    AllowAd = !AllowAd;
                });
            }
        }

        /// <summary>
        ///     输入改变状态
        /// </summary>
        public IMvxCommand InputChangedCommand
        {
            get
            {
                // Recomputes button states after an edit. Without an account, or without a region
                // for phone accounts, both buttons are off. With them, sending a code is allowed,
                // and registering also needs the code, password and repeat.
                return new MvxCommand(() =>
                {
                    if (string.IsNullOrWhiteSpace(PhoneNumber) ||
                        _authType == AppConstants.AuthType.Phone && string.IsNullOrEmpty(RegionNum))
                    {
                        AllowRegister = false;
                        AllowSendCode = false;
                        return;
                    }

                    AllowSendCode = true;

                    if (string.IsNullOrWhiteSpace(VerificationCode) || string.IsNullOrWhiteSpace(Password) ||
                        string.IsNullOrWhiteSpace(RePassword))
                        AllowRegister = false;
                    else
                        AllowRegister = true;
                });
            }
        }

        /// <summary>
        ///     点击隐私协议
        /// </summary>
        public IMvxCommand TapAgreementCommand
        {
            get
            {
                return new MvxCommand<string>((url) =>
                {
                    WebViewHelper.OpenLink(url);
                });
            }
        }

        /// <summary>
        ///     返回响应命令
        /// </summary>
        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() => { _navigationService.Close(this); });
            }
        }

        /// <summary>
        ///     注册\下一步命令
        /// </summary>
        public IMvxCommand NextCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    if (ShowPrivacy && !Allowed)
                    {
                        var allowed = await UserDialogsHelper.ShowConfirmAsync("阅读并同意《隐私协议》方可继续完成登录", "同意", "取消");
                        Barrel.Current.Add("AllowPrivacy",allowed, TimeSpan.FromDays(36500));
                        Allowed = allowed;
                        return;
                    }

                    // Checks run in this order and stop at the first failure: empty fields,
                    // password length, matching repeat, network.
                    if (string.IsNullOrWhiteSpace(PhoneNumber) || string.IsNullOrWhiteSpace(VerificationCode) ||
                        string.IsNullOrWhiteSpace(Password) || string.IsNullOrWhiteSpace(RePassword))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                        return;
                    }

                    // The trimmed password must be 6 to 18 characters, so "abc12" fails. The
                    // repeat is then compared with Password exactly, without trimming.
                    if (!passwordRegex.IsMatch(Password.Trim()))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PasswordError"));
                        return;
                    }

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

                    BaseErrorDto result = null;

                    UserDialogsHelper.ShowLoading();

                    // The mode values match Initialize. Registering and resetting send the
                    // challenge id stored by SendVerificationCommand, so a code has to be
                    // requested first.
                    switch (AppConstants.AppSettings.IsVerficate)
                    {
                        //注册
                        case 0:
                            result = await _accountService.RegisterAsync(_challengeId, VerificationCode, Password, AllowAd);
                            UserDialogsHelper.HideLoading();

                            if (result.IsSucceed)
                            {
                                // The region and phone are saved only after a successful
                                // registration. The constructor and InitData read LastRegion next
                                // time, and change-password mode reads LastPhone.
                                AppConstants.AppSettings.LastRegion = RegionNum;
                                AppConstants.AppSettings.LastPhone = PhoneNumber;
                                await UserDialogsHelper.ShowAlertAsync("注册成功");
                                await _navigationService.Close(this);
                            }
                            else
                            {
                                Device.BeginInvokeOnMainThread(() => { UserDialogsHelper.ShowAlert(result.ErrorMessage); });
                            }

                            break;
                        //忘记密码
                        case 1:
                            result = await _accountService.ResetPasswordAsync(_challengeId, VerificationCode, Password);
                            UserDialogsHelper.HideLoading();

                            if (result.IsSucceed)
                            {
                                await UserDialogsHelper.ShowAlertAsync("重置密码成功");
                                await _navigationService.Close(this);
                            }
                            else
                            {
                                Device.BeginInvokeOnMainThread(() => { UserDialogsHelper.ShowAlert(result.ErrorMessage); });
                            }

                            break;
                        //修改密码
                        case 2:
                            // Both password entries are sent trimmed.
                            result = await _accountService.UpdateUserPasswordAsync(Password?.Trim(), RePassword?.Trim());
                            UserDialogsHelper.HideLoading();
                            if (result.IsSucceed)
                            {
                                await UserDialogsHelper.ShowAlertAsync("修改密码成功");
                                await _navigationService.Close(this);
                            }
                            else
                            {
                                Device.BeginInvokeOnMainThread(() => { UserDialogsHelper.ShowAlert(result.ErrorMessage); });
                            }

                            break;
                    }
                });
            }
        }

        #endregion
    }
}

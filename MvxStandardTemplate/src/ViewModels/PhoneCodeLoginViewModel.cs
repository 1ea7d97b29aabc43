/*
 * View model for a verification-code sign-in screen that also serves registration, forgot-password
 * and change-password flows. The constructor reads tenant and auth settings, then starts loading
 * the country-code list without awaiting it. Initialize later picks the screen mode from the
 * stored verification setting and creates the countdown. SendVerificationCommand validates the
 * number and asks the account service for a code, keeping the returned challenge id. NextCommand
 * sends that id with the typed code, saves the session data and either closes this page or
 * navigates to the root view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using PanCardView.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// 手机号登录
    /// </summary>
    [MvxViewWithXamarinForms]
    public class PhoneCodeLoginViewModel : BaseViewModel
    {
        /// <summary>
        /// 区号
        /// </summary>
        private string _regionNum;

        /// <summary>
        /// Sent as-is to GenerateCodeAsync and stored trimmed as the last region after login; when
        /// the constructor finds no saved region in phone mode it holds the placeholder literal
        /// that SendVerificationCommand rejects.
        /// </summary>
        public string RegionNum
        {
            get => _regionNum;
            set => SetProperty(ref _regionNum, value);
        }

        /// <summary>
        /// 手机号
        /// </summary>
        private string _phoneNumber;

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        /// <summary>
        /// 验证码
        /// </summary>
        private string _verificationCode;

        /// <summary>
        /// In the change-password mode Initialize fills this with a fixed value, so the user does
        /// not type a code there.
        /// </summary>
        public string VerificationCode
        {
            get => _verificationCode;
            set => SetProperty(ref _verificationCode, value);
        }

        /// <summary>
        /// 标题
        /// </summary>
        private string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// 按钮文本
        /// </summary>
        private string _buttonText;

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        /// <summary>
        /// 倒计时状态
        /// </summary>
        private bool _isCounting = false;

        public bool IsCounting
        {
            get => _isCounting;
            set => SetProperty(ref _isCounting, value);
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        private Countdown _countdown;

        /// <summary>
        /// Initialize assigns this in every mode and subscribes Countdown_Completed, so
        /// SendVerificationCommand relies on Initialize having run before it calls StartUpdating.
        /// </summary>
        public Countdown Countdown
        {
            get => _countdown;
            set => SetProperty(ref _countdown, value);
        }

        /// <summary>
        /// 允许发送验证码
        /// </summary>
        private bool _allowSendCode = false;

        /// <summary>
        /// Drives whether the send-code button can be used; only InputChangedCommand sets it, and
        /// it is separate from the in-flight guard IsAllowSendCode.
        /// </summary>
        public bool AllowSendCode
        {
            get => _allowSendCode;
            set => SetProperty(ref _allowSendCode, value);
        }

        /// <summary>
        /// 防止重复点击
        /// </summary>
        private bool _isAllowSendCode;

        /// <summary>
        /// Set true when a send-code request starts and reset on each validation exit and after the
        /// service answers, so a second tap during the request returns at once.
        /// </summary>
        public bool IsAllowSendCode
        {
            get => _isAllowSendCode;
            set => SetProperty(ref _isAllowSendCode, value);
        }

        /// <summary>
        /// 允许下一步
        /// </summary>
        private bool _allowRegister = false;

        /// <summary>
        /// Only InputChangedCommand sets this; NextCommand does not read it and runs its own
        /// checks.
        /// </summary>
        public bool AllowRegister
        {
            get => _allowRegister;
            set => SetProperty(ref _allowRegister, value);
        }

        /// <summary>
        /// 当前页面是否可用
        /// </summary>
        private bool _isEnabled = true;

        /// <summary>
        /// Set false for the change-password mode in Initialize and set back to true when a login
        /// attempt fails in NextCommand.
        /// </summary>
        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        /// <summary>
        /// 是否手机号登录
        /// </summary>
        private bool _isPhoneLogin;

        public bool IsPhoneLogin
        {
            get => _isPhoneLogin;
            set => SetProperty(ref _isPhoneLogin, value);
        }

        private string _accountPlaceholder;
        public string AccountPlaceholder
        {
            get => _accountPlaceholder;
            set => SetProperty(ref _accountPlaceholder, value);
        }

        private bool _showService = false;

        public bool ShowService
        {
            get => _showService;
            set => SetProperty(ref _showService, value);
        }

        private string _logo;

        public string Logo
        {
            get => _logo;
            set => SetProperty(ref _logo, value);
        }

        private string _displayName;

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        private readonly AppConstants.AuthType _authType;

        /// <summary>
        /// 判断手机号码格式是否正确
        /// </summary>
        private readonly Regex phoneRegex = new Regex(@"^[0-9]{6,14}$");
        /// <summary>
        /// Stays 0 until GenerateCodeAsync succeeds; NextCommand passes this value to
        /// AutoLoginAsync along with the typed code.
        /// </summary>
        private int _challengeId = 0;
        private readonly IAppSettings _appSettings;
        private readonly IAccountService _accountService;
        private readonly MvvmCross.Navigation.IMvxNavigationService _navigationService;

        public PhoneCodeLoginViewModel(MvvmCross.Navigation.IMvxNavigationService navigationService,
                                       IAppSettings appSettings,
                                       IAccountService accountService)
        {
            _appSettings = appSettings;
            _accountService = accountService;
            _navigationService = navigationService;
            DisplayName = _appSettings.TenantDisplayName;
            // The fallback applies only when TenantLogoUrl is null; an empty string is kept as the
            // logo.
            Logo = _appSettings.TenantLogoUrl??"logo_login";
            _authType = _appSettings.AuthType;
            if (_authType == AppConstants.AuthType.Phone)
            {
                IsPhoneLogin = true;
                // In email mode RegionNum is left null, which InputChangedCommand ignores because
                // its region check only applies to phone auth.
                if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion)) RegionNum = AppConstants.AppSettings.LastRegion;
                else RegionNum = "区号";
                AccountPlaceholder = TranslationHelper.Translate("RegisterPhone");
            }
            else
            {
                AccountPlaceholder = TranslationHelper.Translate("EnterEmail");
            }

            // The collection must exist before InitData runs, because InitData adds to it.
            Codes = new MvvmCross.ViewModels.MvxObservableCollection<CountryCodeModel>();
            // Not awaited: the country codes arrive after the constructor returns, so Codes may
            // still be empty while the page first shows.
            InitData();
        }

        /// <summary>
        /// 当前选中索引
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// 当前选中索引
        /// </summary>
        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // Setting the index also rewrites RegionNum from the chosen entry, e.g. an entry
                // with Code "86" gives "+86"; an index outside Codes throws.
                SetProperty(ref _selectedIndex, value);
                RegionNum = "+" + Codes[value].Code;
            }
        }

        /// <summary>
        /// 区号列表
        /// </summary>
        public MvvmCross.ViewModels.MvxObservableCollection<CountryCodeModel> Codes { get; set; }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private async Task InitData()
        {
            // A saved last region takes priority; otherwise the device language picks the entry,
            // and if nothing matches RegionNum keeps its constructor value.
            var codes = await CommonHelper.GetCountryCodes();
            Codes.AddRange(codes);
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
            {
                RegionNum = AppConstants.AppSettings.LastRegion;
                return;
            }

            if (string.IsNullOrEmpty(DeviceService.Language)) return;

            // For "zh-CN" this gives ["zh", "CN"] and "CN" is matched against each entry's Locale;
            // for "en" there is no second part and the method returns.
            var cultureCode = DeviceService.Language.Split('-');
            if (cultureCode == null || cultureCode.Length < 2) return;

            var selectCode = Codes.FirstOrDefault(x => x.Locale == cultureCode[1].ToUpper());
            if (selectCode == null) return;

            // Going through SelectedIndex rather than the field makes its setter fill RegionNum as
            // well.
            SelectedIndex = Codes.FindIndex(selectCode);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            StatusBarHeight = DeviceService.StatusBarHeight;
            // 0 sets up registration, 1 sets up forgot password, and any other value sets up
            // password change with the page disabled, a fixed code and the last used phone.
            switch (AppConstants.AppSettings.IsVerficate)
            {
                case 0:
                    ShowService = true;
                    Countdown = new Countdown();
                    Countdown.Completed += Countdown_Completed;
                    Title = AppInfo.Name;
                    // For the Main and Melmedex app codes the service link stays hidden even in
                    // registration mode.
                    if (AppTemplate.AppCode == AppCodeType.Main || AppTemplate.AppCode == AppCodeType.Melmedex) ShowService = false;
                    ButtonText = TranslationHelper.Translate("Register");
                    break;
                case 1:
                    Countdown = new Countdown();
                    Countdown.Completed += Countdown_Completed;
                    Title = TranslationHelper.Translate("ForgotPassword");
                    if (AppTemplate.AppCode == AppCodeType.Jallara)
                    {
                        // For the Jallara app code a fixed title literal replaces the translated
                        // one.
                        Title = "忘记密码";
                    }
                    ButtonText = TranslationHelper.Translate("OK");
                    break;
                default:
                    IsEnabled = false;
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
        /// Raised by the countdown when it ends, so the send-code button can be used again.
        /// </summary>
        private void Countdown_Completed()
        {
            IsCounting = false;
        }

        /// <summary>
        /// 发送验证码命令
        /// </summary>
        public IMvxCommand SendVerificationCommand
        {
            // Each read of this property builds a new command. Checks run in order: empty number,
            // placeholder region, number format, then connectivity; each failure shows an alert
            // and clears the guard.
            get => new MvxCommand(async () =>
                {
                    if (IsCounting || UserDialogsHelper.IsLoading || IsAllowSendCode) return;

                    IsAllowSendCode = true;

                    //非空验证
                    if (string.IsNullOrWhiteSpace(PhoneNumber))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                        IsAllowSendCode = false;
                        return;
                    }

                    //选择区号
                    if (string.Equals("区号", RegionNum))
                    {
                        UserDialogsHelper.ShowAlert("请选择区号");
                        IsAllowSendCode = false;
                        return;
                    }

                    //验证手机号
                    if (!phoneRegex.IsMatch(PhoneNumber.Trim()))
                    {
                        // Reached when the trimmed number is not 6 to 14 digits only:
                        // "13800138000" (11 digits) passes, while "12345" or "+8613800138000"
                        // fail.
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PhoneError"));
                        IsAllowSendCode = false;
                        return;
                    }

                    if (!ConnectivityHelper.IsConnected)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                        IsAllowSendCode = false;
                        return;
                    }

                    UserDialogsHelper.ShowLoading("", MaskType.Clear);

                    var getResult = await _accountService.GenerateCodeAsync(PhoneNumber, RegionNum, AppTemplate.TenancyName);

                    UserDialogsHelper.HideLoading();

                    if (getResult.Success == true)
                    {
                        // The challenge id ties the later AutoLoginAsync call to this code
                        // request; a new request replaces it.
                        _challengeId = getResult.Result.ChallengeId;
                        UserDialogsHelper.ShowToast("验证码已发送", ToastPosition.Top);
                        IsCounting = true;
                        // IsCounting stays true until Countdown_Completed clears it, and the first
                        // check in this command blocks resending until then.
                        Countdown.StartUpdating(60, 1);
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() => UserDialogsHelper.ShowAlert(getResult.ErrorDto.ErrorMessage));
                    }
                    IsAllowSendCode = false;
                });
        }

        /// <summary>
        /// 输入更改命令
        /// </summary>
        public IMvxCommand InputChangedCommand
        {
            get => new MvxCommand(() =>
                {
                    //对允许发送验证码按钮赋值
                    if (string.IsNullOrWhiteSpace(PhoneNumber) || _authType == AppConstants.AuthType.Phone && string.IsNullOrEmpty(RegionNum))
                    {
                        //手机号为空     不可点击
                        AllowRegister = false;
                        AllowSendCode = false;
                    }
                    else
                    {
                        //手机号不为空
                        AllowSendCode = true;

                        //手机验证码不为空
                        AllowRegister = string.IsNullOrWhiteSpace(VerificationCode) ? false : true;
                    }
                });
        }

        /// <summary>
        /// 返回上一页命令
        /// </summary>
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
                {
                    _navigationService.Close(this);
                });
        }

        /// <summary>
        /// 下一步
        /// </summary>
        public IMvxCommand NextCommand
        {
            // The verification code is not checked here; an empty code is passed to AutoLoginAsync
            // with the current challenge id.
            get => new MvxCommand(async () =>
                {
                    //非空验证
                    if (string.IsNullOrWhiteSpace(PhoneNumber))
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                        return;
                    }

                    //对网络状态进行监测
                    if (!ConnectivityHelper.IsConnected)
                    {
                        UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                        return;
                    }

                    UserDialogsHelper.ShowLoading();

                    var result = await _accountService.AutoLoginAsync(VerificationCode, _challengeId);
                    if (result.Success == true)
                    {
                        // Settings updates and navigation run on the main thread; the loading
                        // dialog is hidden only on this success path.
                        InvokeOnMainThread(async () =>
                            {
                                UserDialogsHelper.HideLoading();

                                _appSettings.IsThirdLogin = false;
                                // Unregistering push clears any earlier registration before the
                                // new account token is stored.
                                Mvx.IoCProvider.Resolve<IPushService>().UnRegister();

                                _appSettings.LastRegion = RegionNum.Trim();
                                _appSettings.AccountToken = result.Result.Token;
                                _appSettings.TenancyName = result.Result.TenancyName;
                                // Phone and LastPhone both get the trimmed number; LastPhone later
                                // prefills the change-password mode.
                                _appSettings.LastPhone = _appSettings.Phone = PhoneNumber.Trim();

                                // When the caller asked to come back after login, this page
                                // closes, the flag is cleared and video resumes; otherwise the
                                // new-user flag is taken from the result and the root view model
                                // is opened.
                                if (AppConstants.BackAfterLoggedIn)
                                {
                                    AppConstants.IsNewUser = false;
                                    await _navigationService.Close(this);
                                    AppConstants.BackAfterLoggedIn = false;
                                    AppConstants.DeviceService.ResumeVideoPlayer();
                                }
                                else
                                {
                                    AppConstants.IsNewUser = result.Result.IsNewUser;
                                    _navigationService.Navigate<RootViewModel>();
                                }
                            }, true);
                    }
                    else
                    {
                        IsEnabled = true;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage);
                        });
                    }
                });
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Runs on each appearance, so a saved last region overrides any region chosen from the
            // list before the page was hidden.
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion)) RegionNum = AppConstants.AppSettings.LastRegion;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Clearing the flag here means the return-after-login path in NextCommand only applies
            // while this page is the one shown.
            AppConstants.BackAfterLoggedIn = false;
        }
    }
}

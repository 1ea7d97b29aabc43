/*
 * Drives a phone-number login screen: the user picks a region code, asks for a one-time code and
 * then logs in with it. The constructor and InitData fill Codes and preselect a region, taken from
 * the saved last region or else from the device language. SendVerificationCommand checks the
 * input, calls GenerateCodeAsync, keeps the returned challenge id and starts Countdown.
 * NextCommand later sends that id with the typed code to AutoLoginAsync, so a code must be
 * requested before login can succeed. On success the command writes session values to
 * IAppSettings, onboards, and then either closes the page or opens RootViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using PanCardView.Extensions;
using MonkeyCache.FileStore;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// InputChangedCommand only sets the AllowSendCode and AllowLogin flags for the view; the send
    /// and login commands repeat their own input checks rather than relying on those flags.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class LoginByCodeViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IAccountService _accountService;
        private readonly IAppSettings _appSettings;

        public LoginByCodeViewModel(IMvxNavigationService navigationService, IAccountService accountService, IAppSettings appSettings)
        {
            _appSettings = appSettings;
            _navigationService = navigationService;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            _accountService = accountService;
            // Until a region is saved or picked, RegionNum holds a placeholder string, and
            // SendVerificationCommand refuses to send while it is still there.
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
                RegionNum = AppConstants.AppSettings.LastRegion;
            else
                RegionNum = "区号";

            // Codes must exist before InitData runs, because InitData appends to it and the
            // SelectedIndex setter indexes into it.
            Codes = new MvxObservableCollection<CountryCodeModel>();
            InitData();
        }

        /// <summary>
        /// Creates Countdown and hooks its Completed event, then loads the country codes. It then
        /// chooses a region: a saved region wins; otherwise the part after the dash in the device
        /// language is matched against each code's Locale.
        /// </summary>
        async Task InitData()
        {
            Countdown = new Countdown();
            Countdown.Completed += Countdown_Completed;
            var codes = await CommonHelper.GetCountryCodes();
            Codes.AddRange(codes);
            // With a saved region the locale lookup is skipped, so the device language only
            // decides the region when no region has been saved yet.
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
            {
                RegionNum = AppConstants.AppSettings.LastRegion;
                return;
            }

            if (string.IsNullOrEmpty(AppConstants.DeviceService.Language))
                return;

            // Example: "en-US" splits into "en" and "US", and "US" is matched; a language with no
            // dash, such as "en", gives one part and the method stops here.
            var region = AppConstants.DeviceService.Language.Split('-');
            if (region == null || region.Length < 2)
                return;

            // ToUpper makes a lower-case region part match as well, so "zh-cn" is looked up as
            // "CN".
            var selectCode = Codes.FirstOrDefault(x => x.Locale == region[1].ToUpper());
            if (selectCode == null)
                return;

            // Going through the property also rewrites RegionNum, via the SelectedIndex setter, to
            // the matched code.
            SelectedIndex = Codes.FindIndex(selectCode);
        }

        private string _regionNum;
        public string RegionNum
        {
            get => _regionNum;
            set => SetProperty(ref _regionNum, value);
        }

        private string _phoneNumber;
        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        private string _verificationCode;
        public string VerificationCode
        {
            get => _verificationCode;
            set => SetProperty(ref _verificationCode, value);
        }

        private bool _isCounting = false;
        public bool IsCounting
        {
            get => _isCounting;
            set => SetProperty(ref _isCounting, value);
        }

        private bool _allowSendCode = false;
        public bool AllowSendCode
        {
            get => _allowSendCode;
            set => SetProperty(ref _allowSendCode, value);
        }

        private bool _allowLogin = false;
        public bool AllowLogin
        {
            get => _allowLogin;
            set => SetProperty(ref _allowLogin, value);
        }

        public IMvxCommand SendVerificationCommand
        {
            get => new MvxCommand(async () =>
            {
                // IsAllowSendCode works as an in-flight flag: it is true only while
                // GenerateCodeAsync is awaited. A tap is therefore ignored during a request,
                // during the countdown, or while a loading dialog is up.
                if (IsCounting || UserDialogsHelper.IsLoading || IsAllowSendCode)
                    return;
                if (string.IsNullOrWhiteSpace(PhoneNumber))
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                    return;
                }
                if (string.Equals("区号", RegionNum))
                {
                    UserDialogsHelper.ShowAlert("请选择区号");
                    return;
                }
                // Surrounding spaces are trimmed before matching, so " 12345678 " passes; see
                // phoneRegex for the accepted form.
                if (!phoneRegex.IsMatch(PhoneNumber.Trim()))
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PhoneError"));
                    return;
                }
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    return;
                }

                IsAllowSendCode = true;
                UserDialogsHelper.ShowLoading("", MaskType.Gradient);
                var result = await _accountService.GenerateCodeAsync(PhoneNumber, RegionNum, AppConstants.AppTemplate.TenancyName);
                UserDialogsHelper.HideLoading();
                if (result.Success)
                {
                    // The challenge id links the later AutoLoginAsync call in NextCommand to this
                    // request; each successful resend overwrites it.
                    _challengeId = result.Result.ChallengeId;
                    UserDialogsHelper.ShowToast("验证码已发送", ToastPosition.Top);
                    IsCounting = true;
                    // IsCounting stays true until Countdown raises Completed, so no new code can
                    // be requested before then.
                    Countdown.StartUpdating(60, 1);
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage);
                    });
                }
                // Cleared after both outcomes, so a later send is possible once any countdown ends
                // or after an error.
                IsAllowSendCode = false;
            });
        }

        private bool _allowed;
        public bool Allowed
        {
            get => _allowed;
            set => SetProperty(ref _allowed, value);
        }

        public IMvxCommand AllowedPrivacyCommand
        {
            get => new MvxCommand(() =>
            {
                Allowed = !Allowed;
            });
        }

        public IMvxCommand NextCommand
        {
            get => new MvxCommand(async () =>
            {
                // Without accepted privacy terms, the tap only shows the confirm dialog. The
                // answer is stored under AllowPrivacy for 36500 days (about 100 years), and the
                // method returns, so the user must tap again to log in.
                if (!Allowed)
                {
                    var allowed = await UserDialogsHelper.ShowConfirmAsync("阅读并同意《隐私协议》方可继续完成登录", "同意", "取消");
                    Barrel.Current.Add("AllowPrivacy", allowed, new TimeSpan(36500, 0, 0, 0));
                    Allowed = allowed;
                    return;
                }

                if (string.IsNullOrWhiteSpace(PhoneNumber))
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NullError"));
                    return;
                }
                if (!phoneRegex.IsMatch(PhoneNumber.Trim()))
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PhoneError"));
                    return;
                }
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    return;
                }
                // Only emptiness is checked for the code; its length and characters are not
                // validated here.
                if (string.IsNullOrEmpty(VerificationCode))
                {
                    UserDialogsHelper.ShowAlert("请输入验证码");
                    return;
                }

                UserDialogsHelper.ShowLoading("登录中...", MaskType.Gradient);
                // The loading dialog is hidden here on the success path; on failure ShowAlert
                // hides it.
                var result = await _accountService.AutoLoginAsync(VerificationCode, _challengeId);
                // If no code was requested successfully, _challengeId is still 0 when it is sent.
                if (result.Success && result.Result != null)
                {
                    // The success work runs on the main thread because it hides the dialog,
                    // updates settings and navigates.
                    InvokeOnMainThread(async () =>
                    {
                        UserDialogsHelper.HideLoading();
                        _appSettings.IsThirdLogin = false;
                        Mvx.IoCProvider.Resolve<IPushService>().UnRegister();
                        _appSettings.LastRegion = RegionNum?.Trim();
                        _appSettings.TempToken = result.Result.Token;
                        _appSettings.TenancyName = result.Result.TenancyName;
                        // The trimmed phone number is saved as both LastPhone and Phone.
                        _appSettings.LastPhone = _appSettings.Phone = PhoneNumber.Trim();
                        await ApiHelper.OnBoard();
                        await Task.Delay(1000);
                        Console.WriteLine("OnBoard finished");
                        // After a fixed 1000 ms pause, the page closes and the video player
                        // resumes when BackAfterLoggedIn is set or HasLogined is false. Otherwise
                        // IsNewUser is taken from the login result and RootViewModel is opened.
                        if (AppConstants.BackAfterLoggedIn || !_appSettings.HasLogined)
                        {
                            AppConstants.IsNewUser = false;
                            await _navigationService.Close(this);
                            AppConstants.DeviceService.ResumeVideoPlayer();
                        }
                        else
                        {
                            AppConstants.IsNewUser = result.Result.IsNewUser;
                            await _navigationService.Navigate<RootViewModel>();
                        }
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        UserDialogsHelper.ShowAlert(result.ErrorDto?.ErrorMessage);
                    });
                }
            });
        }

        /// <summary>
        /// Sets the two button flags from the inputs. A blank phone disables both; a phone enables
        /// sending, and login also needs a non-blank code. Example: phone "12345678" with a blank
        /// code gives AllowSendCode true and AllowLogin false.
        /// </summary>
        public IMvxCommand InputChangedCommand
        {
            get => new MvxCommand(() =>
            {
                if (string.IsNullOrWhiteSpace(PhoneNumber))
                {
                    AllowLogin = false;
                    AllowSendCode = false;
                }
                else
                {
                    AllowSendCode = true;
                    if (string.IsNullOrWhiteSpace(VerificationCode))
                        AllowLogin = false;
                    else
                        AllowLogin = true;
                }
            });
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                _navigationService.Close(this);
            });
        }

        public IMvxCommand LoginWithPasswordCommand
        {
            get => new MvxCommand(async () =>
            {
                await _navigationService.Navigate<LoginViewModel>();
            });
        }

        public IMvxCommand TapAgreementCommand
        {
            get => new MvxCommand(() =>
            {
                var model = new WebContentModel();
                model.Title = "隐私协议";
                // The URL is lowercased first, so ".PDF" also marks the content as a PDF.
                model.IsPDF = AppConstants.AppTemplate.PrivacyArgeenmentUrl.ToLower().EndsWith(".pdf");
                model.WebUrl = AppConstants.AppTemplate.PrivacyArgeenmentUrl;
                _navigationService.Navigate<WebContentViewModel, WebContentModel>(model);
            });
        }

        /// <summary>
        /// Whole-string match of 6 to 14 ASCII digits, with no plus sign, spaces or dashes:
        /// "12345678" passes, while "+4412345678" and "12345" fail.
        /// </summary>
        private readonly Regex phoneRegex = new Regex("^[0-9]{6,14}$");

        private Countdown _countdown;
        public Countdown Countdown
        {
            get => _countdown;
            set => SetProperty(ref _countdown, value);
        }

        private bool _isAllowSendCode;
        public bool IsAllowSendCode
        {
            get => _isAllowSendCode;
            set => SetProperty(ref _isAllowSendCode, value);
        }

        /// <summary>
        /// Set by a successful code request and read by NextCommand.
        /// </summary>
        private int _challengeId = 0;

        public MvxObservableCollection<CountryCodeModel> Codes { get; set; }

        private int _selectedIndex;
        public int SelectedIndex
        {
            get => _selectedIndex;
            // Any assignment also sets RegionNum to that entry's Code with a leading plus, so an
            // entry whose Code is "44" gives "+44". The index must lie inside Codes.
            set
            {
                SetProperty(ref _selectedIndex, value);
                RegionNum = "+" + Codes[value].Code;
            }
        }

        private int _statusBarHeight;
        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        /// <summary>
        /// Handles Countdown's Completed event; clearing IsCounting lets SendVerificationCommand
        /// run again.
        /// </summary>
        private void Countdown_Completed()
        {
            IsCounting = false;
        }
    }
}

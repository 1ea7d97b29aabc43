/*
 * Drives a login screen that accepts either a phone number with a dialing-code prefix or an email
 * address, depending on the auth type read from settings at construction. The constructor picks
 * the validation regexes. For phone login it also starts loading country codes in the background
 * so a region can be preselected. GoToMainPage runs a chain of checks before calling the account
 * service: consent, empty fields, account format, password length and connectivity. On success it
 * stores session values, onboards, then either closes back to the previous screen or opens the
 * root view model.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using PanCardView.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;
using static MvxStandardTemplate.AppConstants;
using MvxStandardTemplate.Pages;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class LoginViewModel : MvxViewModel
    {
        #region fileds
        string _regionNum;
        string _userName;
        string _password;
        string _accountPlaceholder;
        int _statusBarHeight;
        bool _isPhoneLogin;
        string _logo;
        string _displayName;
        bool _allowed;
        int _selectedIndex;
        /// <summary>
        /// Fixed at construction; decides which of the phone or email regex is created, so the
        /// other stays null.
        /// </summary>
        readonly AuthType _authType;
        /// <summary>
        /// Accepts any 6 to 18 characters, e.g. "abc12" (5) fails and "abc123" passes.
        /// </summary>
        readonly Regex _passwordRegex;
        readonly Regex _emailRegex;
        /// <summary>
        /// Only built for phone auth; GoToMainPage reads it only inside the phone branch.
        /// </summary>
        readonly Regex _phoneRegex;
        readonly IAppSettings _appSettings;
        readonly IAccountService _accountService;
        readonly IMvxNavigationService _navigationService;
        #endregion

        #region prop
        public string RegionNum
        {
            get => _regionNum;
            set => SetProperty(ref _regionNum, value);
        }

        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        /// <summary>
        /// Starts true, is cleared when a login request starts, and is set back only when the
        /// request fails.
        /// </summary>
        bool _isEnabled = true;

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }


        public string AccountPlaceholder
        {
            get => _accountPlaceholder;
            set => SetProperty(ref _accountPlaceholder, value);
        }

        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        public bool IsPhoneLogin
        {
            get => _isPhoneLogin;
            set => SetProperty(ref _isPhoneLogin, value);
        }

        public string Logo
        {
            get => _logo;
            set => SetProperty(ref _logo, value);
        }

        /// <summary>
        /// Plain properties without change notification, so they are only meaningful when set in
        /// the constructor before binding.
        /// </summary>
        public string IntroFotter { get; set; }

        public string AppName { get; set; }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        public ObservableCollection<CountryCodeModel> Codes { get; set; }

        public bool Allowed
        {
            get => _allowed;
            set => SetProperty(ref _allowed, value);
        }

        public int SelectedIndex
        {
            // The value must be a valid index into Codes or the indexer throws; a Code of 44 makes
            // RegionNum "+44".
            set
            {
                SetProperty(ref _selectedIndex, value);
                this.RegionNum = "+" + Codes[value].Code;
            }
            get => _selectedIndex;
        }

        #endregion

        #region cmd
        /// <summary>
        /// Toggles consent in memory only, unlike the dialog in GoToMainPage, which also writes the
        /// answer to the cache.
        /// </summary>
        public IMvxCommand AllowedPrivacyCommand => new MvxCommand(() =>
           {
               Allowed = !Allowed;
           });

        public IMvxCommand TapAgreementCommand => new MvxCommand(() =>
        {
            // IsPDF is true when the URL ends in ".pdf" in any letter case, because of the ToLower
            // call.
            _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel { Title = "隐私协议", IsPDF = AppConstants.AppTemplate.PrivacyArgeenmentUrl.ToLower().EndsWith(".pdf"), WebUrl = AppConstants.AppTemplate.PrivacyArgeenmentUrl });
        });
        #endregion

        #region constructor
        public LoginViewModel(IMvxNavigationService navigationService, IAppSettings appSettings, IAccountService accountService)
        {
            this._appSettings = appSettings;
            this._accountService = accountService;
            this._navigationService = navigationService;
            // Created before InitData runs, since InitData adds items to this same instance.
            Codes = new ObservableCollection<CountryCodeModel>();
            AppName = AppInfo.Name;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            if (AppConstants.AppTemplate.AppCode == AppCodeType.Calletra)
            {
                IntroFotter = "使用微软移动技术及云技术开发";
            }
            _authType = _appSettings.AuthType;
            DisplayName = _appSettings.TenantDisplayName;
            // Falls back to a local image name when settings have no tenant logo.
            Logo = _appSettings.TenantLogoUrl ?? "logo_login";
            if (_authType == AuthType.Phone)
            {
                IsPhoneLogin = true;
                _phoneRegex = new Regex(@"^[0-9]{6,14}$");
                // RegionNum is set right away so the placeholder check in GoToMainPage works even
                // before the country codes finish loading.
                if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
                    RegionNum = AppConstants.AppSettings.LastRegion;
                else
                    RegionNum = "区号";
                // Not awaited, so the constructor returns while the codes are still loading.
                InitData();
            }
            else
            {
                _emailRegex = new Regex(@"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$");
            }
            _passwordRegex = new Regex(@"^.{6,18}$");
        }

        async Task InitData()
        {
            var codes = await CommonHelper.GetCountryCodes();
            foreach (var item in codes)
            {
                Codes.Add(item);
            }
            // A saved region wins over the locale guess and skips the lookup below.
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.LastRegion))
            {
                RegionNum = AppConstants.AppSettings.LastRegion;
                return;
            }
            if (string.IsNullOrEmpty(AppConstants.DeviceService.Language))
                return;
            // A language such as "en-US" splits into "en" and "US"; the second part, uppercased,
            // is matched against each Locale.
            var langs = AppConstants.DeviceService.Language.Split('-');
            if (langs == null || langs.Length < 2)
                return;
            var selectCode = Codes.FirstOrDefault(x => x.Locale == langs[1].ToUpper());
            if (selectCode == null)
                return;
            // Going through the SelectedIndex property also rewrites RegionNum from the chosen
            // code.
            SelectedIndex = Codes.FindIndex(selectCode);
        }
        #endregion



        public IMvxCommand GoToMainPage => new MvxCommand(async () =>
        {
            // Without consent, the tap only asks for it and caches the answer for 36500 days. It
            // returns even when the user agrees, so a second tap is needed to log in.
            if (!Allowed)
            {
                var allowed = await UserDialogsHelper.ShowConfirmAsync("阅读并同意《隐私协议》方可继续完成登录", "同意", "取消");
                MonkeyCache.FileStore.Barrel.Current.Add("AllowPrivacy", allowed, TimeSpan.FromDays(365 * 100));
                Allowed = allowed;
                return;
            }
            else if (string.IsNullOrWhiteSpace(UserName) || string.IsNullOrWhiteSpace(Password))
            {
                UserDialogsHelper.ShowAlert("NullError".Translate());
                return;
            }
            else if (_authType == AppConstants.AuthType.Phone)
            {
                // The region still showing the placeholder text means none was chosen.
                if (string.Equals("区号", RegionNum))
                {
                    UserDialogsHelper.ShowAlert("请选择区号");
                    return;
                }
                // Requires 6 to 14 digits only, so "138 0013" fails because of the space and
                // "+86..." fails because of the plus.
                if (!_phoneRegex.IsMatch(UserName.Trim()))
                {
                    UserDialogsHelper.ShowAlert("PhoneError".Translate());
                    return;
                }
            }
            else if (_authType == AppConstants.AuthType.Email)
            {
                if (!_emailRegex.IsMatch(UserName.Trim()))
                {
                    UserDialogsHelper.ShowAlert("EmailError".Translate());
                    return;
                }
            }
            // The trimmed password is what gets both checked and sent, so leading and trailing
            // spaces never reach the server.
            if (!_passwordRegex.IsMatch(Password.Trim()))
            {
                UserDialogsHelper.ShowAlert("PasswordError".Translate());
                return;
            }
            else if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("NetworkError".Translate());
                return;
            }
            // Disabling blocks repeated submissions while the request is awaited.
            IsEnabled = false;
            UserDialogsHelper.ShowLoading("登录中...");
            // The account is sent as the region prefix followed by the number, e.g. "+44" and
            // "7700900123" give "+447700900123". For email login RegionNum is never set, so the
            // null-conditional gives null and only the email is sent.
            var result = await _accountService.LoginAsync(RegionNum?.Trim() + UserName.Trim(), Password.Trim(), AppConstants.AppTemplate.TenancyName);
            if (result.Success)
            {
                // The lambda is async and runs on the main thread, so the command body finishes
                // without waiting for it.
                InvokeOnMainThread(async () =>
                {
                    UserDialogsHelper.HideLoading();
                    _appSettings.IsThirdLogin = false;
                    //unregister platform notification 
                    Mvx.IoCProvider.Resolve<IPushService>().UnRegister();
                    _appSettings.LastRegion = RegionNum?.Trim();
                    _appSettings.TempToken = result.Result.Token;
                    _appSettings.TenancyName = result.Result.TenancyName;
                    // The same trimmed account value is stored as both LastPhone and Phone.
                    _appSettings.LastPhone = _appSettings.Phone = UserName.Trim();
                    //onboard 
                    await ApiHelper.OnBoard();

                    await Task.Delay(1000);

                    // Returns to the previous screen when the flag is set or this is the first
                    // login on the device; otherwise it moves on to the root view model.
                    if (AppConstants.BackAfterLoggedIn || !_appSettings.HasLogined)
                    {
                        //ios : if loginpge presentation,no navigation close method
                        if (Device.RuntimePlatform == "iOS")
                        {
                            await _navigationService.ChangePresentation(new MvxRemovePresentationHint(typeof(LoginByCodeViewModel)));
                        }
                        else
                        {
                            try
                            {
                                // Looks at the page just below the top of the stack. If that is
                                // the code-login page, it is removed so that closing this view
                                // returns past it. With fewer than two pages the index throws and
                                // the catch absorbs it.
                                var navigation = Xamarin.Forms.Application.Current.MainPage.Navigation;
                                var page = navigation.NavigationStack[navigation.NavigationStack.Count - 2];
                                if (((object)page).ToString() == "MvxStandardTemplate.Pages.LoginByCodePage")
                                {
                                    navigation.RemovePage(page);
                                }
                            }
                            catch
                            {

                            }
                        }

                        // Closes this view model, which pops the login page on top of the stack.
                        await _navigationService.Close(this);


                        // The return path always clears IsNewUser, while the root path below takes
                        // the value from the server result.
                        AppConstants.IsNewUser = false;
                        AppConstants.DeviceService.ResumeVideoPlayer();
                        return;
                    }
                    AppConstants.IsNewUser = result.Result.IsNewUser;
                    await _navigationService.Navigate<RootViewModel>();
                });
            }
            else
            {
                // On failure the button is re-enabled and the server message is shown on the main
                // thread.
                IsEnabled = true;
                Device.BeginInvokeOnMainThread(() =>
                {
                    UserDialogsHelper.ShowAlert(result.ErrorDto.ErrorMessage);
                });
            }

        });


        public IMvxCommand ToRegisterCommand => new MvxCommand(() =>
        {
            // Register and forgot-password both open RegisterViewModel. They differ only in the
            // IsVerficate value set first: 0 here and 1 in ToForgotCommand.
            _appSettings.IsVerficate = 0;
            _navigationService.Navigate<RegisterViewModel>();
        });

        public IMvxCommand ToForgotCommand => new MvxCommand(() =>
        {
            _appSettings.IsVerficate = 1;
            _navigationService.Navigate<RegisterViewModel>();
        });

        public IMvxCommand ToLoginByCodeCommand => new MvxCommand(() =>
        {
            // For this one app code the screen is closed instead of opening a new code-login page.
            if (AppTemplate.AppCode == AppCodeType.Melmedex)
            {
                _navigationService.Close(this);
            }
            else
            {
                _navigationService.Navigate<LoginByCodeViewModel>();
            }
        });

        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            // Close is not awaited, so the command returns before the view is actually removed.
            _navigationService.Close(this);
        });
    }
}

/*
 * Runs login through an external provider: the user picks a provider, accepts the privacy terms,
 * fetches a login URL and comes back with callback text that carries a code. Providers come from
 * the navigation parameter in Prepare or, when none are passed, from GetProviders, and the first
 * one added is preselected. On Android the URL opens in WebViewLoginViewModel, which returns the
 * callback text as its result. Elsewhere the link opens externally, and the text arrives through
 * the LoginByThirdParty MessagingCenter message subscribed in ViewAppearing. Both paths end in
 * LoginByCode, which extracts the code and hands it to Login; Login stores the session and then
 * closes the page or opens RootViewModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Services.ThirdParty;
using Newtonsoft.Json;
using Xamarin.Forms;
using MonkeyCache.FileStore;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// _selectedProvider, declared at the end of the class, is the state shared by the provider
    /// picker, LoginCommand and Login.
    /// </summary>
    [MvxViewWithXamarinForms]
    public class LoginByThirdPartyViewModel : MvxViewModel<List<ThirdPartyDto>>
    {
        private readonly IAppSettings _appSettings;
        private readonly IThirdPartyService _thirdPartyService;
        private readonly IMvxNavigationService _navigationService;

        private List<ThirdPartyModel> _providers;
        public List<ThirdPartyModel> Providers
        {
            get => _providers;
            set => SetProperty(ref _providers, value);
        }

        private bool _isShowProviders;
        public bool IsShowProviders
        {
            get => _isShowProviders;
            // Each change also swaps Chevronn between two glyph strings, so the view's icon
            // follows whether the list is shown.
            set
            {
                SetProperty(ref _isShowProviders, value);
                Chevronn = _isShowProviders ? "\uF077" : "\uF078";
            }
        }

        private string _chevronn = "\uF078";
        public string Chevronn
        {
            get => _chevronn;
            set => SetProperty(ref _chevronn, value);
        }

        /// <summary>
        /// Shown until a provider is chosen, then replaced by that provider's DisplayName.
        /// </summary>
        private string _privederName = "选择登录方式";
        public string ProviderName
        {
            get => _privederName;
            set => SetProperty(ref _privederName, value);
        }

        /// <summary>
        /// Login and provider errors on this screen are shown through AlertMessage for the view to
        /// display, not as a dialog.
        /// </summary>
        private string _alertMessage;
        public string AlertMessage
        {
            get => _alertMessage;
            set => SetProperty(ref _alertMessage, value);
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

        public IMvxCommand TapAgreementCommand
        {
            get => new MvxCommand(() =>
            {
                var model = new WebContentModel();
                model.Title = "隐私协议";
                model.IsPDF = AppConstants.AppTemplate.PrivacyArgeenmentUrl.ToLower().EndsWith(".pdf");
                model.WebUrl = AppConstants.AppTemplate.PrivacyArgeenmentUrl;
                _navigationService.Navigate<WebContentViewModel, WebContentModel>(model);
            });
        }

        public LoginByThirdPartyViewModel(IThirdPartyService thirdPartyService,
            IAppSettings appSettings, IMvxNavigationService navigationService)
        {
            _appSettings = appSettings;
            _thirdPartyService = thirdPartyService;
            _navigationService = navigationService;
            Providers = new List<ThirdPartyModel>();
            DisplayName = _appSettings.TenantDisplayName;
            // Falls back to the name "logo_light" when the tenant has no logo URL.
            Logo = _appSettings.TenantLogoUrl ?? "logo_light";
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                _navigationService.Close(this);
            });
        }

        public IMvxCommand LoginCommand
        {
            // Gate order: privacy acceptance first, then connectivity, then a chosen provider
            // (possibly fetched here), and only then the login URL request.
            get => new MvxCommand(async () =>
            {
             
                // Without accepted terms, the tap only asks, stores the answer under AllowPrivacy
                // for 36500 days and returns; the user taps again to go on.
                if (!Allowed)
                {
                    var allowed = await UserDialogsHelper.ShowConfirmAsync("阅读并同意《隐私协议》方可继续完成登录", "同意", "取消");
                    Barrel.Current.Add("AllowPrivacy", allowed, new TimeSpan(36500, 0, 0, 0));
                    Allowed = allowed;
                    return;
                }

                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowToast(TranslationHelper.Translate("NetworkError"));
                    return;
                }
                if (_selectedProvider == null)
                {
                    // With no provider selected, only the Velmenix app code fetches providers on
                    // demand; for other apps the tap does nothing.
                    if (AppConstants.AppTemplate.AppCode != AppConstants.AppCodeType.Velmenix)
                        return;
                    // The loading dialog shown here is hidden before the toast when no provider
                    // is found.
                    UserDialogsHelper.ShowLoading("", MaskType.Gradient);
                    await LoadProviders();
                    // Still null here means GetProviders failed or returned no entries.
                    if (_selectedProvider == null)
                    {
                        UserDialogsHelper.ShowToast("暂无可供登录的信息");
                        return;
                    }
                }
                UserDialogsHelper.ShowLoading("", MaskType.Gradient);
                // The service is given the provider's ProviderName, not the display name shown to
                // the user.
                var result = await _thirdPartyService.GetLoginUrl(_selectedProvider.ProviderName);
                UserDialogsHelper.HideLoading();
                if (result.Success)
                {
                    // Records that a login URL is in use, so ViewDisappearing keeps the message
                    // subscription while the user is away on the login page.
                    _hasLoginUrl = true;
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        // The web view page's navigation result is the raw callback text, which
                        // goes straight to LoginByCode for parsing.
                        var code = await _navigationService.Navigate<WebViewLoginViewModel, string, string>(result.Result);
                        LoginByCode(code);
                    }
                    else
                        WebViewHelper.OpenLink(result.Result);
                }
                else
                {
                    AlertMessage = result.ErrorDto?.ErrorMessage;
                }
            });
        }

        public IMvxCommand ShowProviderCommand
        {
            get => new MvxCommand(() =>
            {
                IsShowProviders = !IsShowProviders;
            });
        }

        public IMvxCommand AccountLoginCommand
        {
            get => new MvxCommand(() =>
            {
                _navigationService.Navigate<LoginViewModel>();
            });
        }

        public IMvxCommand SelectedProviderCommand
        {
            // Hides the list and makes the tapped row the provider that LoginCommand and Login
            // will use.
            get => new MvxCommand<ThirdPartyModel>((model) =>
            {
                IsShowProviders = false;
                _selectedProvider = model;
                ProviderName = model.DisplayName;
            });
        }

        /// <summary>
        /// Row model for the provider list; each row carries this view model's
        /// SelectedProviderCommand, so tapping a row selects it.
        /// </summary>
        public class ThirdPartyModel
        {
            public string ProviderName { get; set; }
            public string DisplayName { get; set; }

            public IMvxCommand SelectedProviderCommand { get; set; }
        }

        /// <summary>
        /// Builds the provider rows from the navigation parameter. A null or empty list starts
        /// LoadProviders instead, without awaiting it.
        /// </summary>
        public override void Prepare(List<ThirdPartyDto> parameter)
        {
            if (parameter == null || parameter.Count == 0)
            {
                LoadProviders();
                return;
            }
            foreach (var item in parameter)
            {
                Providers.Add(new ThirdPartyModel()
                {
                    ProviderName = item.ProviderName,
                    DisplayName = item.DisplayName,
                    SelectedProviderCommand = this.SelectedProviderCommand
                });
                // The check is true only right after the first row is added, so only that provider
                // is preselected; later rows leave the selection unchanged.
                if (Providers.Count == 1)
                {
                    _selectedProvider = Providers[0];
                    ProviderName = _selectedProvider.DisplayName;
                }
            }
        }

        /// <summary>
        /// Fetches providers, caches the list under ProvidersKey for 36500 days, and appends each
        /// one as a row, preselecting the first as Prepare does. When the call fails, Providers and
        /// the selection are left as they were.
        /// </summary>
        private async Task LoadProviders()
        {
            var result = await _thirdPartyService.GetProviders();
            if (result.Success)
            {
                Barrel.Current.Add("ProvidersKey", result?.Result, new TimeSpan(36500, 0, 0, 0));
                foreach (var item in result.Result)
                {
                    Providers.Add(new ThirdPartyModel()
                    {
                        ProviderName = item.ProviderName,
                        DisplayName = item.DisplayName,
                        SelectedProviderCommand = this.SelectedProviderCommand
                    });
                    if (Providers.Count == 1)
                    {
                        _selectedProvider = Providers[0];
                        ProviderName = _selectedProvider.DisplayName;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the raw callback text and pulls the code out of it. It stops on empty text or when
        /// a login already exists, and treats any text containing "error=" as a cancelled login.
        /// Any exception is reported to Crashes and not rethrown.
        /// </summary>
        private void LoginByCode(string code)
        {
            try
            {
                if (string.IsNullOrEmpty(code) || _appSettings.HasLogined)
                    return;
                if (code.Contains("error="))
                {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        AlertMessage = "你已取消登录";
                    });
                    return;
                }
                // Example: "code=abc&state=xyz" contains "state=", so it is cut at the first '&'
                // to "code=abc".
                if (code.Contains("state="))
                    code = code.Split('&')[0];
                // Keeps everything after the first '=': "code=abc" becomes "abc". Text with no '='
                // gives index -1, so the whole string is kept.
                code = code.Substring(code.IndexOf('=') + 1, code.Length - code.IndexOf('=') - 1);
                if (code == null) return;
                Login(code);
            }
            catch (Exception exception)
            {
                Crashes.TrackError(exception);
            }
        }

        /// <summary>
        /// Sends the code with the selected provider to LoginByThirdParty; the dialog calls are
        /// marshalled to the main thread because this can run from the message callback.
        /// </summary>
        private async Task Login(string code)
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                UserDialogsHelper.ShowLoading("登录中...", MaskType.Gradient);
            });
            var result = await _thirdPartyService.LoginByThirdParty(_selectedProvider.ProviderName, code);
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                UserDialogsHelper.HideLoading();
            });
            if (result.Success)
            {
                _appSettings.IsThirdLogin = true;
                _appSettings.Phone = result.Result.Profile?.Phone;
                _appSettings.LastPhone = result.Result.Profile?.FullName;
                _appSettings.AccountToken = result.Result.Token;
                // An empty TenancyName in the result falls back to the tenancy in
                // AppConstants.AppSettings.
                if (!string.IsNullOrEmpty(result.Result.TenancyName))
                {
                    _appSettings.TenancyName = result.Result.TenancyName;
                }
                else
                {
                    _appSettings.TenancyName = AppConstants.AppSettings.TenancyName;
                }
                // Once logged in, the callback handler is dropped so no further codes are
                // processed.
                MessagingCenter.Unsubscribe<App, string>(App.AppInstance, "LoginByThirdParty");
                // BackAfterLoggedIn is consumed here: the page closes and the flag is cleared, so
                // later logins take the RootViewModel branch.
                if (AppConstants.BackAfterLoggedIn)
                {
                    _navigationService.Close(this);
                    AppConstants.BackAfterLoggedIn = false;
                    AppConstants.IsNewUser = false;
                }
                else
                {
                    AppConstants.IsNewUser = result.Result.IsNewUser;
                    await _navigationService.Navigate<RootViewModel>();
                }
            }
            else
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    AlertMessage = result.ErrorDto?.ErrorMessage;
                });
            }
        }

        private bool _isSubstring;
        /// <summary>
        /// _isSubstring stops repeated appearances from registering the same handler twice;
        /// ViewDisappearing and ViewDestroy clear it when they unsubscribe.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Reset on each appearance, so only a URL fetched during this visit keeps the
            // subscription when the page disappears.
            _hasLoginUrl = false;
            if (_isSubstring)
                return;
            _isSubstring = true;
            MessagingCenter.Subscribe<App, string>(App.AppInstance, "LoginByThirdParty", (App sender, string code) =>
                  {
                      LoginByCode(code);
                  });
        }

        private bool _hasLoginUrl;
        /// <summary>
        /// Unsubscribes only when no login URL was fetched during this visit and a login already
        /// exists. In the other cases the handler stays registered for a code that arrives later.
        /// </summary>
        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            if (_hasLoginUrl)
                return;
            if (!_appSettings.HasLogined)
                return;
            _isSubstring = false;
            MessagingCenter.Unsubscribe<App, string>(App.AppInstance, "LoginByThirdParty");
        }

        /// <summary>
        /// When the view is destroyed, the handler is removed and the guard cleared in every case.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _isSubstring = false;
            MessagingCenter.Unsubscribe<App, string>(App.AppInstance, "LoginByThirdParty");
        }

        /// <summary>
        /// Null until Prepare, LoadProviders or SelectedProviderCommand sets it; LoginCommand
        /// checks it before requesting a URL.
        /// </summary>
        private ThirdPartyModel _selectedProvider;
    }
}

/*
 * Drives an advertising screen shown before the app proper: Initialize fetches an access token
 * into app settings when online, ViewAppeared starts a countdown, and the countdown's Completed
 * event picks the next screen. Initialize must run before ViewAppeared, because it alone enables
 * the countdown through _allowNavigation.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Plugin.Connectivity;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class AdvertisingViewModel : MvxViewModel
    {
        private readonly IAccountService _accountService;
        private readonly IAppSettings _appSettings;
        private readonly IMvxNavigationService _navigationService;
        private Countdown _countdown;
        /// <summary>
        /// Stays false when offline at Initialize, so the countdown never starts and this screen
        /// navigates nowhere; it is set before the token call, so a failed call still allows
        /// navigation.
        /// </summary>
        private bool _allowNavigation = false;
        public AdvertisingViewModel(IAccountService accountService,IAppSettings appSettings,IMvxNavigationService navigationService)
        {
            _accountService = accountService;
            _appSettings = appSettings;
            _navigationService = navigationService;
            _countdown = new Countdown();
            _countdown.Completed += _countdown_Completed;
        }

        public override async Task Initialize()
        {
            if (!ConnectivityHelper.IsConnected)
                return;

            _allowNavigation = true;
            var result = await _accountService.AccessTokenAsync();
            if (result.Success)
            {
                // On a failed call neither setting changes, so earlier values decide navigation;
                // the token is stored only when no login is required.
                _appSettings.AuthRequired = result.Result.AuthRequired;
                if (!result.Result.AuthRequired)
                    _appSettings.AccountToken = result.Result.Token;
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (!_allowNavigation)
                return;

            _countdown.StartUpdating(3, 1);
        }

        private void _countdown_Completed()
        {       
            // Example: AuthRequired true with HasLogined false opens login; every other
            // combination opens the main screen.
            if (_appSettings.AuthRequired&&!_appSettings.HasLogined)
                _navigationService.Navigate<LoginViewModel>();
            else
                _navigationService.Navigate<MainViewModel>();
        }
    }
}

using MvvmCross;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.ViewModels;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Helper
{
    public static class ApiHelper
    {
        /// <summary>
        /// Sent as accept: application/json;v={ApiVersion} where the server answers in versions.
        /// </summary>
        public const string ApiVersion = "1.0";

        /// <summary>
        /// Run before a call refused with 401 is retried: an anonymous session (no signed-in user,
        /// sign-in not required) gets a fresh tenant token; a signed-in user's token is left to the
        /// caller, whose retry then reports SignOut.
        /// </summary>
        public static async Task CheckAuthRequired()
        {
            var appSettings = AppConstants.AppSettings;
            if (appSettings.HasLogined || appSettings.AuthRequired) return;
            var result = await Mvx.IoCProvider.Resolve<IAccountService>().GetTenantTokenAsync();
            if (result.Success)
                appSettings.AccountToken = result.Result.Token;
        }

        /// <summary>
        /// After sign-in the new token waits in TempToken. When the tenant asks new users for a
        /// sign-up form, the form is shown and its submission makes the token current; otherwise
        /// the token becomes current here.
        /// </summary>
        public static async Task OnBoard()
        {
            var appSettings = AppConstants.AppSettings;
            var result = await Mvx.IoCProvider.Resolve<IAccountService>().OnBoard();
            if (result.Success && result.Result != null)
            {
                await AppConstants.NavigationService.Navigate<LiveSignupViewModel, SignupTableOutputDto, bool>(result.Result);
                return;
            }
            if (!string.IsNullOrEmpty(appSettings.TempToken))
            {
                appSettings.AccountToken = appSettings.TempToken;
                appSettings.TempToken = null;
            }
        }
    }
}

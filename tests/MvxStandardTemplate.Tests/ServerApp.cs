using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The app joined as its host joins it (MvxApp's registration, the config named by 013's manifest, Forms
    /// initialised), talking to stubs/Server, which the test command starts first (. stubs/Server/start.sh:
    /// host names, HTTPS, SSL_CERT_FILE). The services read one stored session (AppSettings.AccountToken),
    /// so the tests that set one share the <see cref="Session"/> collection and run one at a time.
    /// </summary>
    internal static class ServerApp
    {
        public const string Session = "server session";
        public const string Host = "https://api.bopodastaging.example/";

        static bool initialized;

        public static T Resolve<T>() where T : class
        {
            lock (typeof(ServerApp))
            {
                if (!initialized)
                {
                    initialized = true;
                    var repo = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
                    // The app's name, which picks the config (Melmedex, staging), comes from 013's manifest as on a phone.
                    Xamarin.Essentials.AppInfo.ManifestPath = Path.Combine(repo, "MvxStandardTemplate.Droid", "AndroidManifest.xml");
                    Plugin.Settings.SettingsImplementation.Folder = Path.Combine(Path.GetTempPath(), "MvxStandardTemplate.Tests", "settings");
                    MonkeyCache.FileStore.Barrel.ApplicationId = "MvxStandardTemplate.Tests";
                    // Forms' platform as the app's host sets it up (stubs/Xamarin.Forms.Platform.Android): from the
                    // head's assembly, so that the renderers it exports are registered, as on a phone.
                    Xamarin.Forms.Forms.Init(null, null, typeof(Droid.MainApplication).Assembly);
                    var ioc = MvxIoCProvider.Initialize();
                    new MvxApp().Initialize();
                    if (!ioc.CanResolve(typeof(IMvxNavigationService)))
                        ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(new MvxViewModelLoader()));
                    // The tenancy name that signing in stores: Melmedex's own ("default").
                    ioc.Resolve<IAppSettings>().TenancyName = AppConstants.AppTemplate.TenancyName;
                }
            }
            return Mvx.IoCProvider.Resolve<T>();
        }

        public static IAppSettings Settings => Resolve<IAppSettings>();

        /// <summary>An anonymous session: the tenant token, as the first start and sign-out get it.</summary>
        public static async Task AnonymousAsync()
        {
            var result = await Resolve<IAccountService>().GetTenantTokenAsync();
            Assert.True(result.Success, result.ErrorDto?.ErrorMessage);
            Settings.AccountToken = result.Result.Token;
        }

        /// <summary>Signs in with a password and makes the token current, as LoginViewModel and OnBoard do.</summary>
        public static async Task SignInAsync(string userName, string password)
        {
            var result = await Resolve<IAccountService>().LoginAsync(userName, password, AppConstants.AppTemplate.TenancyName);
            Assert.True(result.Success, result.ErrorDto?.ErrorMessage);
            Settings.AccountToken = result.Result.Token;
        }

        /// <summary>Signs up a new user with an SMS code, as PhoneCodeLoginViewModel does; returns the phone number.</summary>
        public static async Task<string> SignUpAsync()
        {
            var phone = "17" + Random.Shared.Next(100000000, 999999999);
            var account = Resolve<IAccountService>();
            var challenge = await account.GenerateCodeAsync(phone, "+86", AppConstants.AppTemplate.TenancyName);
            Assert.True(challenge.Success, challenge.ErrorDto?.ErrorMessage);
            var login = await account.AutoLoginAsync(await CodeAsync(phone), challenge.Result.ChallengeId);
            Assert.True(login.Success, login.ErrorDto?.ErrorMessage);
            Settings.AccountToken = login.Result.Token;
            return phone;
        }

        /// <summary>The code the server sent to a phone or e-mail address (what the user would read).</summary>
        public static async Task<string> CodeAsync(string account)
        {
            using var http = new HttpClient();
            return (await http.GetFromJsonAsync<TestCode>($"{Host}test/codes/{account}")).Code;
        }

        /// <summary>What a payment provider would confirm: the order is paid.</summary>
        public static async Task PayAsync(int orderId)
        {
            using var http = new HttpClient();
            (await http.PostAsync($"{Host}test/orders/{orderId}/paid", null)).EnsureSuccessStatusCode();
        }

        /// <summary>A text no other test or run uses.</summary>
        public static string Unique(string text) => $"{text} {Guid.NewGuid():N}";

        private class TestCode
        {
            public int ChallengeId { get; set; }
            public string Code { get; set; }
        }
    }
}

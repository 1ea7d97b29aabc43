using System.IO;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.IoC;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Sign-in through the app's own registration (MvxApp) against stubs/Server, which the test
    /// command starts first (. stubs/Server/start.sh: host names, HTTPS, SSL_CERT_FILE).
    /// </summary>
    public class AccountTests
    {
        static IAccountService AccountService()
        {
            var repo = Path.GetFullPath(Path.Combine(System.AppContext.BaseDirectory, "../../../../.."));
            // The app's name, which picks the config (Telvalin, staging), comes from 013's manifest as on a phone.
            Xamarin.Essentials.AppInfo.ManifestPath = Path.Combine(repo, "013_MvxStandardTemplateDroid", "AndroidManifest.xml");
            Plugin.Settings.SettingsImplementation.Folder = Path.Combine(Path.GetTempPath(), "MvxStandardTemplate.Tests", "settings");
            lock (typeof(AccountTests))
            {
                if (Mvx.IoCProvider?.CanResolve(typeof(IAccountService)) != true)
                {
                    MvxIoCProvider.Initialize();
                    new MvxApp().Initialize();
                }
            }
            return Mvx.IoCProvider.Resolve<IAccountService>();
        }

        [Fact]
        public async Task SignInWithTheRightPasswordGivesAUserToken()
        {
            var result = await AccountService().LoginAsync("zhangsan", "Passw0rd!");

            Assert.True(result.Success, result.ErrorDto?.ErrorMessage);
            Assert.Equal(3, result.Result.Token.Split('.').Length);
        }

        [Fact]
        public async Task SignInWithAWrongPasswordGivesTheServersMessage()
        {
            var result = await AccountService().LoginAsync("zhangsan", "wrong-password");

            Assert.False(result.Success);
            Assert.Equal("用户名或密码错误", result.ErrorDto.ErrorMessage);
            Assert.False(result.ErrorDto.SignOut);
        }
    }
}

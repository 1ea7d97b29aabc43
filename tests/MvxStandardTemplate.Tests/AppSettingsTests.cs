/*
 * Checks how the shared AppSettings are filled against the stub server session. One test covers
 * the settings call that the organisation-code page makes through its private GetSettings. The
 * other covers the signed-in state read from the current token. Both tests first reset the session
 * to anonymous, and they share ServerApp's state through their xUnit collection.
 */
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// AppSettings: what api/auth/settings puts in it, and the signed-in user it reads from the token.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class AppSettingsTests
    {
        [Fact]
        public async Task TheServersSettingsFillTheAppSettings()
        {
            await ServerApp.AnonymousAsync();
            // The settings object is shared, so the next line blanks the fields GetSettings
            // writes; the asserts can then only pass if this call filled them.
            var settings = ServerApp.Settings;
            (settings.TenantId, settings.AuthType, settings.BlobConnectionString, settings.RealTimesSignalR) = (0, AppConstants.AuthType.Default, null, null);

            // The organisation-code page's own step (RootViewModel does the same on every start).
            var page = Mvx.IoCProvider.IoCConstruct<TelvalinIndexViewModel>();
            // GetSettings is non-public, so it is found by reflection and its returned Task is
            // awaited; if it were renamed, GetMethod would return null and Invoke would throw.
            await (Task)typeof(TelvalinIndexViewModel).GetMethod("GetSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);

            Assert.Equal((1, "示例平台", AppConstants.AuthType.Phone), (settings.TenantId, settings.TenantDisplayName, settings.AuthType));
            Assert.Contains("AccountName=devstoreaccount1", settings.BlobConnectionString);
            Assert.Equal(("assets", "resources"), (settings.AssetBlobContainer, settings.ResourceBlobContainer));
            Assert.Equal("https://api.bopodastaging.example/hubs/viewers", settings.RealTimesSignalR);
            Assert.Equal("小助手", settings.AIAssistantName);
            Assert.True(settings.AllowAnnoymous && settings.EnabledPay && settings.EnableShowPoster);
        }

        [Fact]
        public async Task OnlyAUserTokenCountsAsSignedIn()
        {
            await ServerApp.AnonymousAsync();
            // The anonymous state is copied into a tuple before signing in, because the same
            // settings object changes once the new token is stored.
            var anonymous = (ServerApp.Settings.HasLogined, ServerApp.Settings.UserId);
            await ServerApp.SignInAsync("lisi", "Speaker#2");

            // An anonymous token reads as not signed in, with UserId -1.
            Assert.Equal((false, -1), anonymous);
            Assert.Equal((true, 2), (ServerApp.Settings.HasLogined, ServerApp.Settings.UserId));
        }
    }
}

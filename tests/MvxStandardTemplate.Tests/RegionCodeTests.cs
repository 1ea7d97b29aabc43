/*
 * Walks a fresh install through both sign-in pages of the running app, picking the +86 region on
 * each, and checks that the region is stored once sign-in succeeds. Each test is wrapped by the
 * shared Session helpers. The test also signs out and clears LastRegion itself, so the picker
 * starts with no stored choice.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>The region picker of the sign-in pages, filled from the app's own countryCode.json (CommonHelper.GetCountryCodes).</summary>
    [Collection("App")]
    public class RegionCodeTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public RegionCodeTests(AppFixture app) => this.app = app;

        IAppSettings Settings => app.Resolve<IAppSettings>();

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync() => Session.EndAsync(app);

        /// <summary>A fresh install picks +86 on the code page, goes on to the password page, picks it there too and signs in; a wrong password shows the server's answer.</summary>
        [Fact]
        public async Task AFreshInstallPicksItsRegionAndSignsInByPassword()
        {
            await Session.SignOutAsync(app);
            Settings.LastRegion = null;
            var root = app.Shown<RootViewModel>();

            var byCode = await app.Open<LoginByCodeViewModel>();
            // The test waits for the list to fill before picking, since IndexOf on an empty list
            // would give -1 and select nothing.
            app.Until(() => byCode.Codes.Count > 0, "the region codes");
            app.OnMain(() => byCode.SelectedIndex = byCode.Codes.IndexOf(byCode.Codes.Single(c => c.DisplayText == "中国 +86")));
            Assert.Equal("+86", byCode.RegionNum);
            var loginBefore = app.Shown<LoginViewModel>();
            app.OnMain(() => byCode.LoginWithPasswordCommand.Execute(null));
            // The page shown before the command is passed in so the new password page can be told
            // apart from an older one.
            var login = Session.Next(app, loginBefore);
            app.Until(() => login.Codes.Count > 0, "the region codes of the password page");

            app.OnMain(() =>
            {
                login.SelectedIndex = login.Codes.IndexOf(login.Codes.Single(c => c.Code == "86"));
                login.UserName = "13800000001";
                login.Password = "Wrong#123";
                login.AllowedPrivacyCommand.Execute(null);
                login.GoToMainPage.Execute(null);
            });
            // The test waits for both the server's message and IsEnabled, so the second attempt is
            // not sent while the first is still in flight.
            app.Until(() => Session.Shown(app, "用户名或密码错误") && login.IsEnabled, "the server's answer to a wrong password");
            app.OnMain(() => { login.Password = AppFixture.Password; login.GoToMainPage.Execute(null); });

            Session.Next(app, root);
            // LastRegion must hold the code picked on the password page, stored with its plus
            // sign.
            Assert.Equal((1, "+86"), (Settings.UserId, Settings.LastRegion));
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.ThirdParty;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The sign-in and account screens of the running app (AppFixture) against stubs/Server. Each test
    /// starts from the session it needs and leaves zhangsan signed in again, as the fixture started.
    /// </summary>
    [Collection("App")]
    public class SignInScreenTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public SignInScreenTests(AppFixture app) => this.app = app;

        IAppSettings Settings => app.Resolve<IAppSettings>();

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync() => Session.EndAsync(app);

        [Fact]
        public async Task AfterTheIntroTheWhiteLabelAppOpensTheRootPage()
        {
            await Session.SignOutAsync(app);
            Settings.IsFirstLogin = true;
            // The root page asks a signed-out user to agree to the privacy policy until they do.
            MonkeyCache.FileStore.Barrel.Current.Empty("AllowPrivacy");
            app.Dialogs.ConfirmAnswer = true;
            var root = app.Shown<RootViewModel>();

            var intro = await app.Open<IntroViewModel>();
            Assert.Equal(3, intro.Slides.Count);
            // Swiped to the last slide, whose button starts the app.
            app.OnMain(() => { intro.CurrentIndex = intro.Slides.Count - 1; intro.Slides.Last().StartCommand.Execute(null); });

            Session.Next(app, root);
            app.Until(() => Session.Shown(app, "阅读并同意《隐私协议》方可继续使用"), "the privacy policy agreed to");
            Assert.False(Settings.IsFirstLogin);
        }

        [Fact]
        public async Task TheOrganisationCodePageLeadsToAPasswordSignInThatOpensTheRootPage()
        {
            await Session.SignOutAsync(app);
            var root = app.Shown<RootViewModel>();

            var index = await app.Open<TelvalinIndexViewModel>();
            var loginBefore = app.Shown<LoginViewModel>();
            app.OnMain(() => { index.TenancyName = "test"; index.CheckTenancyNameCommand.Execute(null); });
            var login = Session.Next(app, loginBefore);
            Assert.Equal("示例平台", login.DisplayName);

            app.OnMain(() =>
            {
                login.RegionNum = "+86";
                login.UserName = "13800000001";
                login.Password = AppFixture.Password;
                login.AllowedPrivacyCommand.Execute(null);
                login.GoToMainPage.Execute(null);
            });
            Session.Next(app, root);
            Assert.Equal(1, Settings.UserId);
            Assert.Equal("+86", Settings.LastRegion);
        }

        [Fact]
        public async Task AnSmsCodeSignsUpANewUser()
        {
            await Session.SignOutAsync(app);
            var phone = "15" + System.Random.Shared.Next(100000000, 999999999);
            var root = app.Shown<RootViewModel>();

            var byCode = await app.Open<LoginByCodeViewModel>();
            app.OnMain(() => { byCode.RegionNum = "+86"; byCode.PhoneNumber = phone; byCode.SendVerificationCommand.Execute(null); });
            app.Until(() => byCode.IsCounting, "the code sent");
            var code = await ServerApp.CodeAsync("+86" + phone);
            app.OnMain(() =>
            {
                byCode.VerificationCode = code;
                byCode.AllowedPrivacyCommand.Execute(null);
                byCode.NextCommand.Execute(null);
            });

            Session.Next(app, root);
            Assert.Equal(phone, (await app.Resolve<IAccountService>().GetUserProfileAsync()).Result.Phone);
        }

        [Fact]
        public async Task AWrongSmsCodeSignsNobodyIn()
        {
            await Session.SignOutAsync(app);

            var page = await app.Open<PhoneCodeLoginViewModel>();
            app.OnMain(() => { page.RegionNum = "+86"; page.PhoneNumber = "13800000001"; page.SendVerificationCommand.Execute(null); });
            app.Until(() => page.IsCounting, "the code sent");
            app.OnMain(() => { page.VerificationCode = "000000x"; page.NextCommand.Execute(null); });

            app.Until(() => Session.Shown(app, "验证码错误或已过期"), "the server's answer to a wrong code");
            Assert.False(Settings.HasLogined);
            Assert.Same(page, app.Shown<PhoneCodeLoginViewModel>());
        }

        [Fact]
        public async Task RegisteringWithACodeGivesAnAccountThatSignsInWithItsPassword()
        {
            await Session.SignOutAsync(app);
            var phone = "16" + System.Random.Shared.Next(100000000, 999999999);

            var login = await app.Open<LoginViewModel>();
            var registerBefore = app.Shown<RegisterViewModel>();
            app.OnMain(() => login.ToRegisterCommand.Execute(null));
            var register = Session.Next(app, registerBefore);
            Assert.True(register.ShowPrivacy);
            app.OnMain(() =>
            {
                register.AllowedPrivacyCommand.Execute(null);
                register.RegionNum = "+86";
                register.PhoneNumber = phone;
                register.SendVerificationCommand.Execute(null);
            });
            app.Until(() => register.IsCounting, "the code sent");
            var code = await ServerApp.CodeAsync("+86" + phone);
            app.OnMain(() =>
            {
                register.VerificationCode = code;
                register.Password = register.RePassword = "Regist#1";
                register.NextCommand.Execute(null);
            });

            app.Until(() => !app.Pages.Any(p => p.BindingContext == register), "the register page closed");
            Assert.True(Session.Shown(app, "注册成功"));
            Assert.True((await app.Resolve<IAccountService>().LoginAsync("+86" + phone, "Regist#1", AppConstants.AppTemplate.TenancyName)).Success);
        }

        [Fact]
        public async Task RegisteringByEmailShowsTheServersAnswer()
        {
            await Session.SignOutAsync(app);
            Settings.IsVerficate = 0;

            // The organisation signs its users in by phone, so the server turns an e-mail address down.
            var email = await app.Open<RegisterEmailViewModel>();
            app.OnMain(() =>
            {
                email.CustomerCode = AppConstants.AppTemplate.TenancyName;
                email.Email = "new.user@example.com";
                email.Password = email.RePassword = "Regist#1";
                email.NextCommand.Execute(null);
            });
            app.Until(() => Session.Shown(app, "请输入有效的手机号"), "the server's answer to an e-mail address");
        }

        [Fact]
        public async Task ThirdPartySignInLeavesTheUserSignedOut()
        {
            await Session.SignOutAsync(app);

            var third = await app.Open<LoginByThirdPartyViewModel, List<ThirdPartyDto>>(
                new List<ThirdPartyDto> { new ThirdPartyDto { ProviderName = "WeChat", DisplayName = "微信" } });
            Assert.Equal("微信", third.ProviderName);
            app.OnMain(() => { third.AllowedPrivacyCommand.Execute(null); third.LoginCommand.Execute(null); });

            app.Until(() => third.AlertMessage?.StartsWith("暂不支持此登录方式") == true, "the answer to a provider the server does not offer");
            Assert.False(Settings.HasLogined);
        }

        [Fact]
        public async Task AnAccountTheServerDidNotDeleteStaysSignedIn()
        {
            // Melmedex names no AuthApiUrl, so DeleteAccount reaches no server and fails.
            await ServerApp.SignUpAsync();
            app.Dialogs.ConfirmAnswer = true;

            var delete = await app.Open<DeleteAccountViewModel>();
            app.OnMain(() => delete.DeleteAccountCommand.Execute(null));

            app.Until(() => Session.Shown(app, "服务器连接异常，请稍后重试"), "the failed deletion's message");
            Assert.True(Settings.HasLogined);
            Assert.True(Session.Shown(app, "确认注销账户？"));
        }
    }

    /// <summary>The session the screen tests start from, and what they wait for.</summary>
    internal static class Session
    {
        /// <summary>A screen test starts with no dialog up, none recorded, and no sign-in waiting to go back.</summary>
        public static Task BeginAsync(AppFixture app)
        {
            app.OnMain(Helper.UserDialogsHelper.HideLoading);
            AppConstants.BackAfterLoggedIn = false;
            lock (app.Dialogs.Shown)
                app.Dialogs.Shown.Clear();
            return Task.CompletedTask;
        }

        /// <summary>A screen test ends with no dialog answer set (a question waits for a tap again) and zhangsan signed in, as the fixture started.</summary>
        public static Task EndAsync(AppFixture app)
        {
            app.Dialogs.ConfirmAnswer = null;
            app.Dialogs.ActionSheetAnswer = null;
            return SignInAsync(app);
        }

        /// <summary>Signed out as the app leaves it (MineViewModel, SettingsViewModel): a tenant token.</summary>
        public static async Task SignOutAsync(AppFixture app)
        {
            var tenant = await app.Resolve<IAccountService>().GetTenantTokenAsync();
            Assert.True(tenant.Success, tenant.ErrorDto?.ErrorMessage);
            app.Resolve<IAppSettings>().AccountToken = tenant.Result.Token;
        }

        /// <summary>
        /// Signed in as the organisation code and password pages leave it, with the profile that the root page
        /// then stores (RootViewModel.GetUserData); zhangsan by default, as the fixture started.
        /// </summary>
        public static async Task SignInAsync(AppFixture app, string user = AppFixture.User, string password = AppFixture.Password)
        {
            var account = app.Resolve<IAccountService>();
            var login = await account.LoginAsync(user, password, AppConstants.AppTemplate.TenancyName);
            Assert.True(login.Success, login.ErrorDto?.ErrorMessage);
            var settings = app.Resolve<IAppSettings>();
            settings.IsFirstLogin = false;
            settings.TenancyName = login.Result.TenancyName;
            settings.AccountToken = login.Result.Token;
            var profile = (await account.GetUserProfileAsync()).Result;
            (settings.UserName, settings.UserImage, settings.Email, settings.Phone) = (profile.Name, profile.AvatarUrl, profile.Email, profile.Phone);
            (settings.Department, settings.Title, settings.IsRecieveAd, settings.IsSpeaker) = (profile.Department, profile.Title, profile.RecieveAd, profile.IsSpeaker);
        }

        /// <summary>The view model of the next screen of its type that the app shows (not the one before).</summary>
        public static T Next<T>(AppFixture app, T before) where T : class, IMvxViewModel
            => app.Until(() => app.Shown<T>() is T vm && vm != before ? vm : null, typeof(T).Name);

        /// <summary>Whether a dialog, toast or alert has said the text.</summary>
        public static bool Shown(AppFixture app, string text)
        {
            lock (app.Dialogs.Shown)
                return app.Dialogs.Shown.Any(line => line.Contains(text));
        }
    }
}

/*
 * Runs the account service, resolved through ServerApp, against the test server: password and
 * SMS-code sign-in, registration and password changes, profile edits, favourites, watch history,
 * messages, poster images and paged uploads. Each test first sets up its own session.
 * ServerApp.SignUpAsync gives a new signed-in user and returns that user's phone number,
 * SignInAsync signs in a named user and AnonymousAsync opens an anonymous session. Later calls act
 * for that session through the state kept in ServerApp.Settings. The Collection attribute places
 * the class in ServerApp.Session, so xUnit runs it one test at a time with the other classes in
 * that collection and they never overlap on those shared settings.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// AccountService's jobs through the app's own registration (MvxApp) against stubs/Server.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class AccountTests
    {
        /// <summary>
        /// The service is resolved anew at each use. Its calls read the shared settings, so within
        /// a test they act for whoever signed in last, as MessagesAreTheUsersOwnAndEveryones relies
        /// on.
        /// </summary>
        static IAccountService AccountService() => ServerApp.Resolve<IAccountService>();
        static string Tenancy => AppConstants.AppTemplate.TenancyName;

        [Fact]
        public async Task SignInWithTheRightPasswordGivesAUserToken()
        {
            var result = await AccountService().LoginAsync("zhangsan", "Passw0rd!");

            Assert.True(result.Success, result.ErrorDto?.ErrorMessage);
            // Only the token's shape is checked: three dot-separated parts, as a JWT's
            // header.payload.signature has.
            Assert.Equal(3, result.Result.Token.Split('.').Length);
        }

        /// <summary>DeleteAccount goes to the config's AuthApiUrl, which Melmedex has not (null): no server is reached.</summary>
        [Fact]
        public async Task DeletingTheAccountFailsUnderMelmedexAndTheUserStaysSignedIn()
        {
            // A fresh user signs up here so the deletion has a signed-in account to work on; the
            // returned phone is compared after the call.
            var phone = await ServerApp.SignUpAsync();

            var result = await AccountService().DeleteAccount();

            // The generic connection message, rather than a server reply, shows that no request
            // left the app. Reading the same phone back afterwards proves the token in settings
            // was kept.
            Assert.Equal((false, "服务器连接异常，请稍后重试"), (result.IsSucceed, result.ErrorMessage));
            Assert.Equal(phone, (await AccountService().GetUserProfileAsync()).Result.Phone);
        }

        [Fact]
        public async Task SignInWithAWrongPasswordGivesTheServersMessage()
        {
            var result = await AccountService().LoginAsync("zhangsan", "wrong-password");

            Assert.False(result.Success);
            Assert.Equal("用户名或密码错误", result.ErrorDto.ErrorMessage);
            // A wrong password must not raise SignOut, so the caller shows the message instead of
            // ending a session.
            Assert.False(result.ErrorDto.SignOut);
        }

        [Fact]
        public async Task PasswordSignInIsMadeCurrentByOnBoarding()
        {
            // LoginViewModel keeps the token in TempToken; ApiHelper.OnBoard makes it current when no form is due.
            var login = await AccountService().LoginAsync("+8613800000001", "Passw0rd!", Tenancy);
            ServerApp.Settings.TempToken = login.Result.Token;

            // This test expects OnBoard to move the token out of TempToken into AccountToken,
            // leaving TempToken null, and the profile read next runs under that token.
            await ApiHelper.OnBoard();

            Assert.Equal(login.Result.Token, ServerApp.Settings.AccountToken);
            Assert.Null(ServerApp.Settings.TempToken);
            Assert.Equal("张三", (await AccountService().GetUserProfileAsync()).Result.Name);
        }

        [Fact]
        public async Task AnSmsCodeSignsUpANewUserAndLaterSignsThemIn()
        {
            var phone = await ServerApp.SignUpAsync();
            var profile = await AccountService().GetUserProfileAsync();
            Assert.Equal(phone, profile.Result.Phone);
            // Signing up also stores the new user's id in settings, and it must match the id the
            // server reports.
            Assert.Equal(profile.Result.UserId, ServerApp.Settings.UserId);

            // A second challenge for a phone that is already registered: the code the server
            // issued for it, fetched through ServerApp.CodeAsync, signs the user in, and IsNewUser
            // comes back false.
            var challenge = await AccountService().GenerateCodeAsync(phone, "+86", Tenancy);
            var again = await AccountService().AutoLoginAsync(await ServerApp.CodeAsync(phone), challenge.Result.ChallengeId);

            Assert.True(again.Success, again.ErrorDto?.ErrorMessage);
            Assert.False(again.Result.IsNewUser);
        }

        [Fact]
        public async Task RegisterThenResetThePasswordWithCodes()
        {
            // Makes a random 11-digit number so repeated runs don't collide with earlier
            // registrations. Next's upper bound is excluded, so 9 digits always follow "16", e.g.
            // "16" + 123456789 gives "16123456789".
            var phone = "16" + System.Random.Shared.Next(100000000, 999999999);
            var challenge = await AccountService().GenerateCodeAsync(phone, "+86", Tenancy);
            var wrongCode = await AccountService().RegisterAsync(challenge.Result.ChallengeId, "000000x", "Regist#1", true);
            var registered = await AccountService().RegisterAsync(challenge.Result.ChallengeId, await ServerApp.CodeAsync(phone), "Regist#1", true);
            // A new challenge is requested for the reset, and the code fetched next is the one
            // issued for it.
            challenge = await AccountService().GenerateCodeAsync(phone, "+86", Tenancy);
            var reset = await AccountService().ResetPasswordAsync(challenge.Result.ChallengeId, await ServerApp.CodeAsync(phone), "Reset#22");

            Assert.Equal("验证码错误或已过期", wrongCode.ErrorMessage);
            Assert.True(registered.IsSucceed, registered.ErrorMessage);
            Assert.True(reset.IsSucceed, reset.ErrorMessage);
            // Login takes the number with its "+86" prefix joined on, while the code request took
            // the two apart. The registration password must stop working once the reset is done.
            Assert.False((await AccountService().LoginAsync("+86" + phone, "Regist#1", Tenancy)).Success);
            Assert.True((await AccountService().LoginAsync("+86" + phone, "Reset#22", Tenancy)).Success);
        }

        [Fact]
        public async Task ChangingThePasswordWhenSignedIn()
        {
            var phone = await ServerApp.SignUpAsync();

            var result = await AccountService().UpdateUserPasswordAsync("Change#3", "Change#3");

            Assert.True(result.IsSucceed, result.ErrorMessage);
            Assert.True((await AccountService().LoginAsync("+86" + phone, "Change#3", Tenancy)).Success);
        }

        [Fact]
        public async Task ProfileEditsAreStoredAndNullsLeaveFieldsAsTheyWere()
        {
            await ServerApp.SignUpAsync();
            var saved = await AccountService().UpdateUserProfileAsync("赵六", "https://cdn.example/a.png", "销售部", "总监", "17000000000", "zhaoliu@example.com", true);
            // SettingsViewModel sends only the advertising choice.
            var adOff = await AccountService().UpdateUserProfileAsync(null, null, null, null, null, null, false);

            // The second update sent only nulls and false, yet the five fields checked below keep
            // the first update's values, while the advertising flag changes.
            var profile = (await AccountService().GetUserProfileAsync()).Result;
            Assert.True(saved.IsSucceed && adOff.IsSucceed);
            Assert.Equal(("赵六", "https://cdn.example/a.png", "销售部", "总监", "zhaoliu@example.com"),
                (profile.Name, profile.AvatarUrl, profile.Department, profile.Title, profile.Email));
            Assert.False(profile.RecieveAd);
            // An invalid email is refused with the server's validation message instead of being
            // stored.
            Assert.Equal("邮箱格式不正确", (await AccountService().UpdateUserProfileAsync(null, null, null, null, null, "not-an-email", false)).ErrorMessage);
        }

        [Fact]
        public async Task FavouritingAVideoTogglesItInTheFavouritesList()
        {
            await ServerApp.SignUpAsync();

            await AccountService().FavoriteVideo(2);
            var favourites = (await AccountService().GetFavoriteVideo(0)).Result;
            await AccountService().FavoriteVideo(2);

            Assert.Equal("容器与编排", Assert.Single(favourites).Target.Name);
            Assert.Empty((await AccountService().GetFavoriteVideo(0)).Result);
        }

        [Fact]
        public async Task OpeningAVideoPutsItInTheWatchHistory()
        {
            await ServerApp.SignUpAsync();

            // Merely fetching a video through the video service records it in the user's history.
            // The user is new, so exactly one entry is expected.
            await ServerApp.Resolve<IVideoService>().GetVideoAsync(5);
            var history = await AccountService().GetVideoHistories(0);

            var item = Assert.Single(history.Result);
            Assert.Equal((5, "云上数据库"), (item.UnitId, item.Unit.Name));
        }

        [Fact]
        public async Task MessagesAreTheUsersOwnAndEveryones()
        {
            await ServerApp.SignInAsync("zhangsan", "Passw0rd!");
            var own = (await AccountService().GetMessages(0)).Result.Select(m => m.Title).ToList();
            // Switching users between the two reads shows that the first user's message is not
            // shown to the second user, while the shared message reaches both.
            await ServerApp.SignInAsync("lisi", "Speaker#2");
            var others = (await AccountService().GetMessages(0)).Result.Select(m => m.Title).ToList();

            Assert.Equal(new[] { "报名成功", "欢迎使用" }, own);
            Assert.Equal(new[] { "欢迎使用" }, others);
        }

        [Fact]
        public async Task PosterTemplatesAreFoundByTheirTag()
        {
            // An anonymous session is enough to look up poster templates by their tag.
            await ServerApp.AnonymousAsync();

            var result = await AccountService().GetImagesAsync(AppConstants.AppTemplate.LiveKey, 0);

            Assert.Equal("https://api.bopodastaging.example/static/poster-live.png", Assert.Single(result.Result.Items).BlobURL);
        }

        [Fact]
        public async Task UploadedVideosArePagedNewestFirst()
        {
            await ServerApp.SignUpAsync();
            // Eleven uploads against a page size of 10: page 0 holds ten entries headed by the
            // last upload, "视频10", and page 1 holds only the remaining oldest, "视频0".
            for (var i = 0; i < 11; i++)
                Assert.True((await AccountService().UploadVideo(new UploadCreateModel { Name = $"视频{i}", BlobUrl = $"https://blob.example/assets/{i}.mp4", BlobName = $"{i}.mp4", BlobContainerName = "assets" })).IsSucceed);

            // The first argument is the page index, counted from 0.
            var first = await AccountService().GetUploadVideoHistory(0, null, 10);
            var second = await AccountService().GetUploadVideoHistory(1, null, 10);

            Assert.Equal(10, first.Result.Count);
            Assert.Equal("视频10", first.Result[0].Name);
            Assert.Equal("视频0", Assert.Single(second.Result).Name);
        }
    }
}

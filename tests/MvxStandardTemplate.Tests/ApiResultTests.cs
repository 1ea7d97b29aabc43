/*
 * Checks how a service call's ApiResult reflects the server's answers: a deleted user's token sets
 * SignOut and stays in settings, and a broken anonymous token is renewed and the call retried. A
 * members-only video is refused as Forbidden together with the membership that opens it, and a bad
 * request returns only the server's message. The tests share the ServerApp.Session collection and
 * its settings.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The rules every service call rests on: how ApiResult reads a refused call, and the token refresh.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class ApiResultTests
    {
        /// <summary>
        /// Melmedex deletes no account from the app (AccountTests); the user is deleted by the tenant's account
        /// service (stubs/Server's Destroy, called as the apps with an auth API call it).
        /// </summary>
        [Fact]
        public async Task ADeletedUsersTokenSignsOutAndIsNotReplaced()
        {
            await ServerApp.SignUpAsync();
            var token = ServerApp.Settings.AccountToken;
            using (var http = new HttpClient())
            {
                // Calls the server directly with the user's own bearer token, bypassing the app's
                // services, so that only the following profile call goes through ApiResult.
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                (await http.DeleteAsync(ServerApp.Host + "api/v1/account/Destroy")).EnsureSuccessStatusCode();
            }

            var profile = await ServerApp.Resolve<IAccountService>().GetUserProfileAsync();

            // The refused call must flag SignOut, and the token in settings must stay as it was,
            // neither refreshed nor replaced.
            Assert.True(profile.ErrorDto.SignOut);
            Assert.Equal(token, ServerApp.Settings.AccountToken);
        }

        [Fact]
        public async Task AStaleAnonymousTokenIsRenewedAndTheCallRetried()
        {
            await ServerApp.AnonymousAsync();
            // Drops the last two characters and appends "xx": the length stays the same but the
            // signature no longer matches, e.g. "a.b.cdef" becomes "a.b.cdxx".
            var stale = ServerApp.Settings.AccountToken[..^2] + "xx";
            ServerApp.Settings.AccountToken = stale;

            var banners = await ServerApp.Resolve<IVideoService>().GetHomeBannersAsync();

            Assert.True(banners.Success, banners.ErrorDto?.ErrorMessage);
            Assert.Equal(2, banners.Result.Count);
            // The call succeeds with the two banners and the stored token differs from the broken
            // one, so it was renewed and the request sent again.
            Assert.NotEqual(stale, ServerApp.Settings.AccountToken);
        }

        [Fact]
        public async Task MembersOnlyContentIsForbiddenWithTheMembershipThatOpensIt()
        {
            await ServerApp.SignInAsync("zhangsan", "Passw0rd!");
            // The same video id is fetched as two users: refused for the first, allowed for the
            // second, who holds the membership the refusal names.
            var refused = await ServerApp.Resolve<IVideoService>().GetVideoAsync(4);
            await ServerApp.SignInAsync("lisi", "Speaker#2");
            var member = await ServerApp.Resolve<IVideoService>().GetVideoAsync(4);

            Assert.True(refused.ErrorDto.Forbidden);
            Assert.Equal(("年度会员", "https://api.bopodastaging.example/static/membership.html"),
                (refused.ErrorDto.MembershipOutputModel.Name, refused.ErrorDto.MembershipOutputModel.Link));
            Assert.True(member.Success, member.ErrorDto?.ErrorMessage);
        }

        [Fact]
        public async Task ABadRequestGivesTheServersMessage()
        {
            await ServerApp.SignInAsync("zhangsan", "Passw0rd!");

            // Event 3 cannot be subscribed to, and the server's message comes back as is.
            var result = await ServerApp.Resolve<ILiveService>().Subscribe(3);

            Assert.False(result.Success);
            Assert.Equal("无需预约", result.ErrorDto.ErrorMessage);
            // Neither SignOut nor Forbidden is raised, so the caller only shows the message.
            Assert.False(result.ErrorDto.SignOut || result.ErrorDto.Forbidden);
        }
    }
}

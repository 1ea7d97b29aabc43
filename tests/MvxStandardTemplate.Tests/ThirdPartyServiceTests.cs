using System.Threading.Tasks;
using MvxStandardTemplate.Services.ThirdParty;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// ThirdPartyService's jobs, called as TelvalinIndexViewModel and LoginByThirdPartyViewModel call them. The app is
    /// Melmedex, whose AuthApiUrl is null: trading a provider's code for a sign-in reaches no server and fails plainly.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class ThirdPartyServiceTests
    {
        [Fact]
        public async Task WithNoProvidersThirdPartySignInIsNotOffered()
        {
            await ServerApp.AnonymousAsync();
            var thirdParty = ServerApp.Resolve<IThirdPartyService>();

            var providers = await thirdParty.GetProviders();
            var url = await thirdParty.GetLoginUrl("Wechat");
            var login = await thirdParty.LoginByThirdParty("Wechat", "code-from-redirect");

            Assert.True(providers.Success, providers.ErrorDto?.ErrorMessage);
            Assert.Empty(providers.Result);
            Assert.Equal("暂不支持此登录方式，请尝试其它登录方式", url.ErrorDto.ErrorMessage);
            Assert.Equal("未知异常, 请稍后重试", login.ErrorDto.ErrorMessage);
            Assert.False(login.Success);
        }
    }
}

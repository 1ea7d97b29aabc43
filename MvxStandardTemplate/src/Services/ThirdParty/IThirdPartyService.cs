/*
 * Declares third-party login: listing providers, getting a provider's login URL, and logging in
 * with a provider name and code, which yields the same LoginDto as password login.
 */
using MvxStandardTemplate.Services.Me;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.ThirdParty
{
    public interface IThirdPartyService
    {
        Task<ApiResult<string>> GetLoginUrl(string providerName);
        Task<ApiResult<List<ThirdPartyDto>>> GetProviders();
        Task<ApiResult<LoginDto>> LoginByThirdParty(string providerName, string code);
    }
}

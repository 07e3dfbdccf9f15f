/*
 * Contract for the OIDC operations the state provider and token handler use: browser login and
 * logout, token validation and refresh, user-info lookup, building the current user, and caching a
 * token set in memory.
 */
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;
using Maui.Blazor.Oidc.Persistence;
using System.Security.Claims;
using System.Threading.Tasks;
namespace Maui.Blazor.Oidc;
public interface IAuthClient
{
    Task<LoginResult> LoginAsync();
    Task<BrowserResult> LogoutAsync();
    Task<IdentityTokenValidationResult> ValidateTokenAsync(string identityToken);
    Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken);
    Task<UserInfoResult> GetUserInfoAsync(string accessToken);
    Task<ClaimsPrincipal> GetAuthenticatedUser();
    Task CacheTokens(Tokens tokens);
}

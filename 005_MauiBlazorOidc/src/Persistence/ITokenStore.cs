/*
 * Persistence contract for the current token set and the user's flattened claims, with removal of
 * one key or of everything.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Maui.Blazor.Oidc.Persistence;
public interface ITokenStore
{
    Task<Tokens?> GetTokensAsync();
    Task SetTokensAsync(Tokens value);
    Task<IEnumerable<ClaimPair>> GetClaimsAsync();
    Task SetClaimsAsync(IEnumerable<ClaimPair> claims);
    Task Remove(string key);
    Task RemoveAllAsync();
}

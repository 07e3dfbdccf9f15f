/*
 * Blazor authentication state provider backed by IAuthClient. GetAuthenticationStateAsync rebuilds
 * the user from the stored tokens on each call. LogInAsync and LogOut run the browser flows,
 * update the token store and the client's cache, and notify Blazor of the new state. Claims pass
 * through the configured IClaimsTransformation, and a set of already transformed principals keeps
 * the same object from being transformed twice.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;
using Maui.Blazor.Oidc.Claims;
using Maui.Blazor.Oidc.Persistence;
using Microsoft.AspNetCore.Components.Authorization;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
namespace Maui.Blazor.Oidc;
public class MauiAuthenticationStateProvider : AuthenticationStateProvider
{
    private readonly IAuthClient _authClient;
    private readonly ITokenStore _tokenStore;
    private IClaimsTransformation Transform { get; }
    private ClaimsPrincipal _principal = new ClaimsPrincipal();
    /// <summary>
    /// Stays null until the first LogInAsync on this instance. While it is null, TransformClaims
    /// skips transformation, because a null Contains result does not match "is false".
    /// </summary>
    private HashSet<ClaimsPrincipal>? _transformCache;
    public MauiAuthenticationStateProvider(IAuthClient authClient, ITokenStore tokenStore, IClaimsTransformation transform)
    {
        _authClient = authClient;
        _tokenStore = tokenStore;
        Transform = transform;
    }
    public override async Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        // Each call validates the tokens again and may refresh them, so the state reflects the
        // current store rather than the previous _principal.
        _principal = await _authClient.GetAuthenticatedUser();
        if (_principal.Identity == null)
        {
            _principal = new ClaimsPrincipal(); //Reset the identity
            return new AuthenticationState(_principal);
        }
        // The set compares principals by reference, and GetAuthenticatedUser returns a new object
        // each time, so once the set exists every call transforms again.
        _principal = await TransformClaims(_principal);
        return new AuthenticationState(_principal);
    }
    public async Task LogInAsync()
    {
        var authenticatedUser = new ClaimsPrincipal(new ClaimsIdentity());
        var result = await _authClient.LoginAsync();
        if (!result.IsError)
        {
            authenticatedUser = result.User;
            var tokens = new Tokens
            {
                AccessToken = result.AccessToken,
                IdentityToken = result.IdentityToken,
                RefreshToken = result.RefreshToken,
                AccessTokenExpiration = result.AccessTokenExpiration
            };

            // Tokens go to both the store and the client's cache, so the next state request uses
            // them without rereading storage.
            await _tokenStore.SetTokensAsync(tokens);
            await _authClient.CacheTokens(tokens);

            // Creating the set here turns on claim transformation from now on.
            _transformCache ??= new HashSet<ClaimsPrincipal>();
            authenticatedUser = await TransformClaims(authenticatedUser);

            // The transformed claims are flattened to type and value pairs and persisted; other
            // claim properties, such as the issuer, are not kept.
            var claims = authenticatedUser.Claims.Select(c => new ClaimPair(c.Type, c.Value));
            await _tokenStore.SetClaimsAsync(claims);
        }

        // A failed login still publishes the anonymous principal, so listeners get a notification
        // either way.
        _principal = authenticatedUser;
        NotifyAuthenticationStateChanged(Task.FromResult(new AuthenticationState(_principal)));
    }
    public async Task LogOut()
    {
        var result = await _authClient.LogoutAsync();
        // A browser result flagged as an error leaves the tokens and state unchanged.
        if (result.IsError)
        {
            return;
        }
        // LogoutAsync has already cleared the store. Clearing it again and resetting the transform
        // cache leaves nothing from the old session.
        await _tokenStore.RemoveAllAsync();
        _principal = new ClaimsPrincipal(new ClaimsIdentity());
        _transformCache?.Clear();
        NotifyAuthenticationStateChanged(Task.FromResult(new AuthenticationState(_principal)));
    }
    private async Task<ClaimsPrincipal> TransformClaims(ClaimsPrincipal principal)
    {
        if (_transformCache?.Contains(principal) is false)
        {
            principal = await Transform.TransformAsync(principal);
            _transformCache?.Add(principal);
        }
        return principal;
    }
    public async Task<Tokens?> GetUserTokens()
    {
        return await _tokenStore.GetTokensAsync();
    }
}

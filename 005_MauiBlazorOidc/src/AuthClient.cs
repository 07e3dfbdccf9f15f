/*
 * Wraps an OidcClient to log users in and out, refresh and validate tokens, and build the current
 * ClaimsPrincipal. Tokens are kept in two places: the ITokenStore and an in-memory dictionary with
 * the single key "Tokens". GetAuthenticatedUser reads the cached set, loading it from the store on
 * first use, and refreshes it when the access token is near expiry. It then validates the identity
 * token against the provider's discovery document. A successful refresh on that path writes to
 * both the store and the cache, a failed one drops the cache entry, and logout clears both.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;
using Maui.Blazor.Oidc.Persistence;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Claims;
using System.Threading.Tasks;
namespace Maui.Blazor.Oidc;
public class AuthClient : IAuthClient
{
    private readonly ITokenStore _tokenStore;
    private readonly OidcClient _oidcClient;
    private readonly AuthClientOptions _options;
    /// <summary>
    /// Holds at most one entry, under the key "Tokens". It is filled lazily from the store and
    /// lasts as long as this client instance.
    /// </summary>
    private readonly Dictionary<string, Tokens> _tokensCache = [];
    public AuthClient(IOptions<AuthClientOptions> options, ITokenStore tokenStore, IBrowser browser)
    {
        _options = options.Value;
        var oidcOptions = new OidcClientOptions
        {
            Authority = _options.Authority,
            ClientId = _options.ClientId,
            Scope = _options.Scope,
            RedirectUri = _options.RedirectUri,
            Browser = browser
        };
        // Built once with the injected browser, which both LoginAsync and LogoutAsync use to show
        // the provider's pages.
        _oidcClient = new OidcClient(oidcOptions);
        _tokenStore = tokenStore;
    }

    #region IAuthClient
    public async Task<LoginResult> LoginAsync()
    {
        return await _oidcClient.LoginAsync();
    }
    public async Task<BrowserResult> LogoutAsync()
    {
        var tokens = await _tokenStore.GetTokensAsync().ConfigureAwait(false);
        var request = new LogoutRequest
        {
            IdTokenHint = tokens.IdentityToken,
            BrowserDisplayMode = DisplayMode.Hidden
        };
        // The end-session URL is Authority with LogoutUrl appended as is, with no separator added.
        // It carries the stored identity token as the hint and RedirectUri as the post-logout
        // target.
        var endSessionUrl = new RequestUrl($"{_oidcClient.Options.Authority}{_options.LogoutUrl}").CreateEndSessionUrl(tokens.IdentityToken, _oidcClient.Options.RedirectUri);
        // The LogoutRequest only supplies its default timeout and the hidden display mode for
        // these options.
        var options = new BrowserOptions(endSessionUrl, _oidcClient.Options.RedirectUri)
        {
            Timeout = TimeSpan.FromSeconds(request.BrowserTimeout),
            DisplayMode = request.BrowserDisplayMode,
        };
        var result = await _oidcClient.Options.Browser!.InvokeAsync(options);
        // Storage and cache are cleared whatever result the browser returned, so a cancelled
        // logout still discards the local tokens.
        await _tokenStore.RemoveAllAsync();
        _tokensCache.Clear();
        return result;
    }

    public async Task<IdentityTokenValidationResult> ValidateTokenAsync(string identityToken)
    {
        // Fetches the discovery document on every call to get the current issuer and key set. The
        // validator checks the token against those values and ClientId.
        var disco = await new HttpClient().GetDiscoveryDocumentAsync(_options.Authority);
        var jwtValidator = new JwtHandlerIdentityTokenValidator();

        var oidcOptions = new OidcClientOptions
        {
            ClientId = _options.ClientId,
            ProviderInformation = new ProviderInformation
            {
                IssuerName = disco.Issuer,
                KeySet = disco.KeySet
            }
        };

        return await jwtValidator.ValidateAsync(identityToken, oidcOptions);
    }
    public async Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken)
    {
        var refreshResult = await _oidcClient.RefreshTokenAsync(refreshToken);

        if (!refreshResult.IsError)
        {

            // Only a successful refresh is persisted. When the response omits an identity token,
            // the previously stored one is kept so validation and logout still have one. Failed
            // results are returned unchanged.
            await _tokenStore.SetTokensAsync(new Tokens
            {
                AccessToken = refreshResult.AccessToken,
                IdentityToken = string.IsNullOrEmpty(refreshResult.IdentityToken) ? (await _tokenStore.GetTokensAsync()).IdentityToken : refreshResult.IdentityToken,
                RefreshToken = refreshResult.RefreshToken,
                AccessTokenExpiration = refreshResult.AccessTokenExpiration
            });
        }
        return refreshResult;
    }
    public async Task<UserInfoResult> GetUserInfoAsync(string accessToken)
    {
        return await _oidcClient.GetUserInfoAsync(accessToken);
    }
    public async Task<ClaimsPrincipal> GetAuthenticatedUser()
    {

        var tokens = await GetAuthenticationAsync();
        if (tokens == null)
        {
            // With no tokens this returns an unauthenticated principal, because an identity built
            // without an authentication type is not authenticated.
            return new ClaimsPrincipal(new ClaimsIdentity());
        }
        // The user comes from the validated identity token, not from user-info or the access
        // token. A failed validation also yields the anonymous principal.
        var identityTokenValidation = await ValidateTokenAsync(tokens.IdentityToken);
        return identityTokenValidation.IsError ? new ClaimsPrincipal(new ClaimsIdentity()) : identityTokenValidation.User;

    }
    public Task CacheTokens(Tokens tokens)
    {
        // Overwrites the single cached entry. Callers here pass the same object they have just
        // stored.
        _tokensCache["Tokens"] = tokens;
        return Task.CompletedTask;
    }

    #endregion

    /// <summary>
    /// Refreshes when the access token expires within RefreshExpiryClockSkewInMinutes (five by default),
    /// e.g. with five, expiry 10:04 is refreshed at 10:00 while 10:06 is not.
    /// </summary>
    private async Task<Tokens?> GetAuthenticationAsync()
    {
        var tokens = await GetOrAddTokensFromCache();
        // An unset expiration is DateTimeOffset.MinValue, which is always earlier than now plus
        // the skew, so it always triggers a refresh.
        if (tokens.AccessTokenExpiration < DateTimeOffset.Now.AddMinutes(_options.RefreshExpiryClockSkewInMinutes))
        {
            tokens = await RefreshTokensAsync(tokens).ConfigureAwait(false);
        }
        // Null here means a refresh was needed and either no refresh token existed or the refresh
        // failed.
        return tokens;
    }

    private async Task<Tokens?> RefreshTokensAsync(Tokens tokens)
    {
        var defaultTokens = await GetOrAddTokensFromCache();
        // Without a cached refresh token no refresh is attempted, and the caller treats the user
        // as signed out.
        if (string.IsNullOrEmpty(defaultTokens?.RefreshToken))
        {
            return null;
        }
        // RefreshTokenAsync has already saved a set to the store. The fields below then overwrite
        // it, with the expiry computed from ExpiresIn: for example, 300 seconds gives now plus
        // five minutes.
        var authenticationResult = await RefreshTokenAsync(tokens.RefreshToken);
        if (!authenticationResult.IsError)
        {
            tokens.AccessToken = authenticationResult.AccessToken;
            tokens.AccessTokenExpiration = DateTimeOffset.Now.AddSeconds(authenticationResult.ExpiresIn);
            tokens.RefreshToken = authenticationResult.RefreshToken;
            tokens.IdentityToken = string.IsNullOrEmpty(authenticationResult.IdentityToken) ? tokens.IdentityToken : authenticationResult.IdentityToken;
            await _tokenStore.SetTokensAsync(tokens);
            await CacheTokens(tokens);
            // This is a reference comparison, so the branch runs only when the passed object is
            // not the cached one. It copies the new refresh token onto the cached set.
            if (tokens != defaultTokens)
            {
                defaultTokens.RefreshToken = tokens.RefreshToken;
                await _tokenStore.SetTokensAsync(defaultTokens);
            }
            return tokens;
        }
        // Dropping the entry makes the next call reload from the store instead of reusing the set
        // that failed.
        _tokensCache.Remove("Tokens");
        return null;
    }
    private async Task<Tokens?> GetOrAddTokensFromCache()
    {
        if (!_tokensCache.TryGetValue("Tokens", out var tokens))
        {
            // The store result is cached as is, even an empty Tokens object. Later calls skip the
            // store until CacheTokens, a failed refresh or logout changes the entry.
            tokens = await _tokenStore.GetTokensAsync();
            await CacheTokens(tokens);
            return tokens;
        }
        else
        {
            return tokens;
        }
    }
}

/*
 * HTTP handler that attaches the stored access token as a Bearer header. On a 401 response it
 * refreshes once and resends the request with the new token.
 */
using IdentityModel.OidcClient.Results;
using Maui.Blazor.Oidc.Persistence;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Maui.Blazor.Oidc.Handler;
public class TokenHandler : DelegatingHandler
{
    private readonly IAuthClient _authClient;
    private readonly ITokenStore _tokenStore;
    public TokenHandler(IAuthClient authClient, ITokenStore tokenStore)
    {
        _authClient = authClient;
        _tokenStore = tokenStore;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Reads the token store directly rather than AuthClient's cache. An expired token is still
        // sent, and only a 401 from the server triggers a refresh.
        var tokens = await _tokenStore.GetTokensAsync();
        request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", tokens.AccessToken);
        var response = await base.SendAsync(request, cancellationToken);
        // Only one retry is made: a second 401 is returned to the caller.
        if (response.StatusCode == HttpStatusCode.Unauthorized && tokens.RefreshToken != null)
        {
            RefreshTokenResult result = await _authClient.RefreshTokenAsync(tokens.RefreshToken);
            if (!result.IsError)
            {
                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", result.AccessToken);
                // The same request message is sent again. The successful refresh has already saved
                // the new tokens in the store.
                response = await base.SendAsync(request, cancellationToken);
            }
        }
        return response;
    }
}

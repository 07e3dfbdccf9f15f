/*
 * Adapts MAUI's IWebAuthenticator to the OidcClient IBrowser contract. It opens StartUrl, waits
 * for the platform to capture the redirect to EndUrl, and turns the captured values back into a
 * URL that OidcClient can parse.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient.Browser;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Maui.Authentication;
using System.Threading;
using System.Threading.Tasks;

namespace Maui.Blazor.Oidc.Browser;
public class MauiWebBrowserAuthenticator : IBrowser
{
    private readonly IWebAuthenticator _authenticator;

    public MauiWebBrowserAuthenticator(IWebAuthenticator authenticator)
    {
        _authenticator = authenticator;
    }

    public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
    {
        try
        {
            // An ephemeral session asks the platform not to share cookies with the normal browser,
            // so a sign-in does not reuse an earlier browser session.
            var authResult = await _authenticator.AuthenticateAsync(new WebAuthenticatorOptions
            {
                Url = new System.Uri(options.StartUrl),
                CallbackUrl = new System.Uri(options.EndUrl),
                PrefersEphemeralWebBrowserSession = true
            })
        .ConfigureAwait(false);

            // The callback values arrive as a property dictionary and are rebuilt as a query
            // string on EndUrl. For example, code and state become EndUrl?code=...&state=....
            return new BrowserResult
            {
                Response = new RequestUrl(options.EndUrl).Create(new Parameters(authResult.Properties)),
                ResultType = BrowserResultType.Success
            };
        }
        catch (TaskCanceledException)
        {
            // Only cancellation is turned into a result. Any other exception from the
            // authenticator reaches the caller.
            return new BrowserResult { ResultType = BrowserResultType.UserCancel, ErrorDescription = "Canceled by the user." };
        }
    }
}

// Stands in for MAUI Essentials' WebAuthenticator (Microsoft.Maui.Authentication), which opens the phone's
// system browser: here the browser's part is done with HttpClient, following the start URL's redirects
// (with a fresh cookie jar, as an ephemeral session) until one reaches the callback URL, whose query and
// fragment parameters are returned. Only the members the app calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;

namespace Microsoft.Maui.Authentication;

public interface IWebAuthenticator
{
    Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions);
}

public class WebAuthenticatorOptions
{
    public Uri Url { get; set; }
    public Uri CallbackUrl { get; set; }
    public bool PrefersEphemeralWebBrowserSession { get; set; }
}

public class WebAuthenticatorResult
{
    public WebAuthenticatorResult(Uri uri)
    {
        foreach (var part in new[] { uri.Query, uri.Fragment })
        {
            var values = HttpUtility.ParseQueryString(part.TrimStart('#'));
            foreach (string key in values)
                if (key != null)
                    Properties[key] = values[key];
        }
    }

    public Dictionary<string, string> Properties { get; } = new();
}

public static class WebAuthenticator
{
    public static IWebAuthenticator Default { get; } = new HttpWebAuthenticator();
}

class HttpWebAuthenticator : IWebAuthenticator
{
    const int MaxRedirects = 20;

    public async Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions options)
    {
        using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() });
        var url = options.Url;
        for (var i = 0; i < MaxRedirects; i++)
        {
            using var response = await http.GetAsync(url).ConfigureAwait(false);
            var location = response.Headers.Location;
            if ((int)response.StatusCode / 100 != 3 || location == null)
                break;
            url = location.IsAbsoluteUri ? location : new Uri(url, location);
            if (IsCallback(url, options.CallbackUrl))
                return new WebAuthenticatorResult(url);
        }
        // The page stopped without reaching the app: on the phone the user would close the browser.
        throw new TaskCanceledException($"The browser did not reach {options.CallbackUrl} (stopped at {url}).");
    }

    static bool IsCallback(Uri url, Uri callback) =>
        string.Equals(url.GetLeftPart(UriPartial.Path), callback.GetLeftPart(UriPartial.Path), StringComparison.OrdinalIgnoreCase);
}

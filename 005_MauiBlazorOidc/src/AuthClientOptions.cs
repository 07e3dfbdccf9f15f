/*
 * Settings for the OIDC client. RefreshExpiryClockSkewInMinutes sets how many minutes before
 * expiry the tokens are refreshed.
 */
namespace Maui.Blazor.Oidc;
public class AuthClientOptions
{
    public string? Authority { get; set; }
    public string? ClientId { get; set; }
    public int RefreshExpiryClockSkewInMinutes { get; set; } = 5;
    public string? RedirectUri { get; set; }
    public string? LogoutUrl { get; set; }
    public string? LogoutReturnUriQueryParameterName { get; set; }
    public string? Scope { get; set; }
}

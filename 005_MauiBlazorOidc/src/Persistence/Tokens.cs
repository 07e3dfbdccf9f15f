/*
 * Mutable token set stored as JSON. An unset AccessTokenExpiration is DateTimeOffset.MinValue, so
 * it counts as already expired.
 */
using System;
namespace Maui.Blazor.Oidc.Persistence;
public class Tokens
{
    public string? IdentityToken { get; set; }
    public string? AccessToken { get; set; }
    public string? RefreshToken { get; set; }
    public DateTimeOffset AccessTokenExpiration { get; set; }
}

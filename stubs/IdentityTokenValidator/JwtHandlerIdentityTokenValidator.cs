// Stands in for JwtHandlerIdentityTokenValidator of the IdentityModel.OidcClient.IdentityTokenValidator
// package (not served here): validates the identity token with JsonWebTokenHandler (signature against the
// provider's key set, issuer, audience = client id, lifetime) and returns its principal.
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient.Results;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace IdentityModel.OidcClient;

public class JwtHandlerIdentityTokenValidator : IIdentityTokenValidator
{
    public async Task<IdentityTokenValidationResult> ValidateAsync(string identityToken, OidcClientOptions options, CancellationToken cancellationToken = default)
    {
        var provider = options.ProviderInformation;
        // ClockSkew is not set from options here, so lifetime checks use the handler's default
        // skew, whereas the package's validator takes options.ClockSkew.
        var parameters = new TokenValidationParameters
        {
            ValidIssuer = provider.IssuerName,
            ValidAudience = options.ClientId,
            IssuerSigningKeys = provider.KeySet?.Keys.Select(k => new JsonWebKey
            {
                Kty = k.Kty, Kid = k.Kid, Alg = k.Alg, Use = k.Use,
                N = k.N, E = k.E, Crv = k.Crv, X = k.X, Y = k.Y,
            }).ToList(),
            NameClaimType = JwtClaimTypes.Name,
            RoleClaimType = JwtClaimTypes.Role,
        };
        var result = await new JsonWebTokenHandler().ValidateTokenAsync(identityToken, parameters).ConfigureAwait(false);
        if (!result.IsValid)
        {
            return new IdentityTokenValidationResult { Error = "invalid_identity_token", ErrorDescription = result.Exception?.Message };
        }
        return new IdentityTokenValidationResult
        {
            User = new ClaimsPrincipal(result.ClaimsIdentity),
            SignatureAlgorithm = ((JsonWebToken)result.SecurityToken).Alg
        };
    }
}

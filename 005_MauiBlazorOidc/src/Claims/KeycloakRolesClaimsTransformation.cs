/*
 * Copies the role names from the JSON in the principal's realm_access claim into separate role
 * claims, adding each name not already present. A principal with no ClaimsIdentity, no such claim
 * or no roles property comes back untouched.
 */
using System.Linq;
using System.Security.Claims;
using System.Text.Json;
using System.Threading.Tasks;

namespace Maui.Blazor.Oidc.Claims;
public class KeycloakRolesClaimsTransformation : IClaimsTransformation
{
    private const string RoleClaimType = "role";

    public async Task<ClaimsPrincipal> TransformAsync(ClaimsPrincipal principal)
    {
        if (principal.Identity is not ClaimsIdentity identity)
        {
            return principal;
        }
        var accessJson = principal.FindFirst("realm_access")?.Value;
        if (string.IsNullOrWhiteSpace(accessJson))
        {
            return principal;
        }
        using var access = JsonDocument.Parse(accessJson);
        if (!access.RootElement.TryGetProperty("roles", out var roles))
        {
            return principal;
        }

        // Matching ignores case on both the claim type and the value. The query runs lazily inside
        // the loop below, so a role repeated in the array is added once: ["admin","Admin"] adds
        // only "admin".
        var realmRoles = roles
            .EnumerateArray()
            .Select(role => role.GetString())
            .Select(value => new
            {
                value,
                matchingClaim = identity.Claims.FirstOrDefault(claim =>
                    claim.Type.Equals(RoleClaimType, System.StringComparison.InvariantCultureIgnoreCase) &&
                    claim.Value.Equals(value, System.StringComparison.InvariantCultureIgnoreCase))
            })
            .Where(c => c.matchingClaim == null && !string.IsNullOrWhiteSpace(c.value))
            .Select(c => c.value);
        // The identity is changed in place, so the returned principal is the same object that was
        // passed in.
        foreach (var roleName in realmRoles)
        {
            identity.AddClaim(new Claim(RoleClaimType, roleName));
        }
        return principal;
    }
}

/*
 * Transforms an identity holding a realm_access JSON claim plus one role claim.
 */
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Maui.Blazor.Oidc.Claims;

namespace Maui.Blazor.Oidc.Tests;

public class ClaimsTransformationTests
{
    [Fact]
    public async Task RealmRolesBecomeRoleClaimsOnce()
    {
        var identity = new ClaimsIdentity(new[]
        {
            new Claim("realm_access", "{\"roles\":[\"driver\",\"Admin\"]}"),
            new Claim("role", "admin"),
        }, "oidc");

        var principal = await new KeycloakRolesClaimsTransformation().TransformAsync(new ClaimsPrincipal(identity));

        // Only two role claims remain, one admin and one driver, so Admin from the realm does not
        // add a second admin.
        Assert.Equal(new[] { "admin", "driver" }, principal.FindAll("role").Select(c => c.Value).OrderBy(v => v));
    }
}

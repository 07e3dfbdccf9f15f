/*
 * Default claims transformation: it returns the given principal unchanged and adds no claims.
 */
using System.Security.Claims;
using System.Threading.Tasks;
namespace Maui.Blazor.Oidc.Claims;
public class NoopClaimsTransformation : IClaimsTransformation
{
    public Task<ClaimsPrincipal> TransformAsync(ClaimsPrincipal principal) 
        => Task.FromResult(principal);
}

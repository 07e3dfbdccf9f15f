/*
 * Contract for a step that adjusts a principal's claims after sign-in.
 */
using System.Security.Claims;
using System.Threading.Tasks;
namespace Maui.Blazor.Oidc.Claims;
public interface IClaimsTransformation
{
    Task<ClaimsPrincipal> TransformAsync(ClaimsPrincipal principal);
}

using Maui.Blazor.Oidc.Claims;
using Maui.Blazor.Oidc.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;

namespace Priotalker
{
    /// <summary>
    /// The app's service registration, the part of CreateMauiApp that the BlazorWebView's
    /// components use; the realm's settings come from Preferences, their defaults placeholders.
    /// </summary>
    public static class MauiProgram
    {
        public static IServiceCollection AddPriotalker(this IServiceCollection services)
        {
            // Registered first: AddMauiBlazorOidc only adds its no-op transformation when none is.
            services.AddSingleton<IClaimsTransformation, KeycloakRolesClaimsTransformation>();
            services.AddMauiBlazorOidc(options =>
            {
                options.Authority = Preferences.Get("Authority", "https://auth.example/realms/priotalker");
                options.ClientId = Preferences.Get("ClientId", "priotalker-app");
                options.RedirectUri = Preferences.Get("RedirectUri", "priotalker://callback");
                options.LogoutUrl = "/protocol/openid-connect/logout";
                options.Scope = "openid profile email offline_access";
            });
            services.AddAuthorizationCore();
            return services;
        }
    }
}

/*
 * Registers the library's services in one call: options, MAUI platform services, token storage,
 * browser, authentication state provider, token handler, claims transformation and the auth
 * client. Every service registration uses TryAdd, so a service registered before this call takes
 * precedence over the default here.
 */
using IdentityModel.OidcClient.Browser;
using Maui.Blazor.Oidc.Browser;
using Maui.Blazor.Oidc.Claims;
using Maui.Blazor.Oidc.Handler;
using Maui.Blazor.Oidc.Persistence;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Storage;
using System;

namespace Maui.Blazor.Oidc.Extensions;
public static class ServiceCollectionExtensions
{
    public static void AddMauiBlazorOidc(this IServiceCollection services, Action<AuthClientOptions> configure)
    {
        // The configure delegate runs once, right away. Its values are copied field by field into
        // the options, so a field added to AuthClientOptions must also be added to this list.
        var settings = new AuthClientOptions();
        configure.Invoke(settings);
        services.Configure<AuthClientOptions>(options =>
        {
            options.Authority = settings.Authority;
            options.ClientId = settings.ClientId;
            options.RefreshExpiryClockSkewInMinutes = settings.RefreshExpiryClockSkewInMinutes;
            options.RedirectUri = settings.RedirectUri;
            options.LogoutUrl = settings.LogoutUrl;
            options.LogoutReturnUriQueryParameterName = settings.LogoutReturnUriQueryParameterName;
            options.Scope = settings.Scope;
        });
        //Platform depedency
        services.TryAddScoped<IWebAuthenticator>((sp) => WebAuthenticator.Default);
        // Both platform services default to MAUI's shared static instances.
        services.TryAddScoped<ISecureStorage>((sp) => SecureStorage.Default);

        //Default dependencies
        services.TryAddTransient<ITokenStore, SecureStorageTokenStore>();
        // The store and browser are transient, but AuthClient is a singleton and keeps the
        // instances it receives when it is created.
        services.TryAddTransient<IBrowser, MauiWebBrowserAuthenticator>();
        services.TryAddScoped<MauiAuthenticationStateProvider>();
        // Resolving AuthenticationStateProvider returns the same scoped
        // MauiAuthenticationStateProvider, so components and the code that calls LogInAsync share
        // one state.
        services.TryAddScoped<AuthenticationStateProvider>(sp => sp.GetRequiredService<MauiAuthenticationStateProvider>());
        services.TryAddScoped<TokenHandler>();

        // Add default claims transformation
        services.TryAddSingleton<IClaimsTransformation, NoopClaimsTransformation>();
        // The claims transformation defaults to the no-op one; registering
        // KeycloakRolesClaimsTransformation first replaces it.
        services.TryAddSingleton<IAuthClient, AuthClient>();
    }
}

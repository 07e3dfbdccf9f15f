/*
 * Starts the OidcProviderApp on a loopback port before each test and disposes of it afterwards.
 * Each test builds a fresh service collection with the library's registration pointed at that app.
 * LogIn drives MauiAuthenticationStateProvider.LogInAsync and returns the user from the state
 * change it raises. The tests then check role claims, the token store, refresh near expiry, a
 * retried request after a 401, and log-out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Maui.Blazor.Oidc.Claims;
using Maui.Blazor.Oidc.Extensions;
using Maui.Blazor.Oidc.Persistence;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using TokenHandler = Maui.Blazor.Oidc.Handler.TokenHandler;
using OidcProvider;

namespace Maui.Blazor.Oidc.Tests;

/// <summary>
/// The library registered as the app registers it, signing in against the sign-in stand-in on 127.0.0.1
/// (a free port), with the phone's secure storage in a folder of its own.
/// </summary>
public class SignInTests : IAsyncLifetime
{
    /// <summary>
    /// A new folder for each test class instance, deleted together with its contents in
    /// DisposeAsync.
    /// </summary>
    private readonly string _phoneDir = Path.Combine(Path.GetTempPath(), "oidc-tests-" + Guid.NewGuid().ToString("N"));
    private WebApplication _provider = null!;
    private IConfiguration Settings => _provider.Configuration.GetSection("OidcProvider");

    public async Task InitializeAsync()
    {
        // Points the secure storage at this test's folder through an environment variable, set
        // before anything is built.
        Environment.SetEnvironmentVariable("PRIOTALKER_PHONE_DIR", _phoneDir);
        // Port 0 lets the system pick a free port; the bound address is read back from Urls once
        // the app has started.
        _provider = OidcProviderApp.Build(["--urls", "http://127.0.0.1:0"]);
        await _provider.StartAsync();
    }

    public async Task DisposeAsync()
    {
        await _provider.DisposeAsync();
        Directory.Delete(_phoneDir, true);
    }

    /// <summary>
    /// A test can override the refresh skew, or set the client id to one the provider refuses; all
    /// other options come from the OidcProvider configuration section.
    /// </summary>
    private ServiceProvider Services(int refreshSkewMinutes = 5, string? clientId = null)
    {
        var services = new ServiceCollection();
        services.AddSingleton<IClaimsTransformation, KeycloakRolesClaimsTransformation>();
        services.AddMauiBlazorOidc(options =>
        {
            // The authority joins the address the provider bound with the realm from its
            // configuration.
            options.Authority = $"{_provider.Urls.First()}/realms/{Settings["Realm"]}";
            options.ClientId = clientId ?? Settings["ClientId"];
            options.RedirectUri = Settings["RedirectUris:0"];
            options.Scope = "openid profile email offline_access";
            options.LogoutUrl = "/protocol/openid-connect/logout";
            options.RefreshExpiryClockSkewInMinutes = refreshSkewMinutes;
        });
        return services.BuildServiceProvider();
    }

    private static async Task<ClaimsPrincipal> LogIn(IServiceProvider services)
    {
        var state = services.GetRequiredService<MauiAuthenticationStateProvider>();
        Task<AuthenticationState>? changed = null;
        // The handler is attached before LogInAsync, so the state change it raises is captured;
        // its task carries the resulting user.
        state.AuthenticationStateChanged += task => changed = task;
        await state.LogInAsync();
        return (await changed!).User;
    }

    [Fact]
    public async Task LogInGivesRealmRolesAsRoleClaimsAndStoresTokensAndClaims()
    {
        using var services = Services();
        var user = await LogIn(services);

        var roles = Settings.GetSection("User:RealmRoles").Get<string[]>();
        Assert.True(user.Identity!.IsAuthenticated);
        Assert.Equal(roles, user.FindAll("role").Select(c => c.Value));
        var store = services.GetRequiredService<ITokenStore>();
        var tokens = (await store.GetTokensAsync())!;
        Assert.All(new[] { tokens.AccessToken, tokens.IdentityToken, tokens.RefreshToken }, t => Assert.False(string.IsNullOrEmpty(t)));
        Assert.Equal(roles, (await store.GetClaimsAsync()).Where(c => c.Type == "role").Select(c => c.Value));
    }

    [Fact]
    public async Task ASignInTheProviderRefusesLeavesTheUserSignedOut()
    {
        using var services = Services(clientId: "unknown-app");

        Assert.False((await LogIn(services)).Identity!.IsAuthenticated);
        // The store still returns a token object, but with no access token in it.
        Assert.Null((await services.GetRequiredService<ITokenStore>().GetTokensAsync())!.AccessToken);
    }

    [Theory]
    [InlineData(1, false)]  // the stand-in's tokens live five minutes
    [InlineData(10, true)]
    public async Task GetAuthenticationStateRefreshesATokenNearItsExpiry(int refreshSkewMinutes, bool refreshed)
    {
        using var services = Services(refreshSkewMinutes);
        await LogIn(services);
        var store = services.GetRequiredService<ITokenStore>();
        var before = (await store.GetTokensAsync())!.AccessToken;

        // With tokens living five minutes, a 1-minute skew leaves the fresh token outside the
        // window, so it is kept. A 10-minute skew puts it inside the window, so this call
        // refreshes it.
        var state = await services.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync();

        Assert.True(state.User.IsInRole("driver"));
        Assert.Equal(refreshed, before != (await store.GetTokensAsync())!.AccessToken);
    }

    [Fact]
    public async Task TokenHandlerResendsOnceWithARefreshedTokenAfter401()
    {
        using var services = Services();
        await LogIn(services);
        var store = services.GetRequiredService<ITokenStore>();
        var tokens = (await store.GetTokensAsync())!;
        // Overwriting the stored access token makes the userinfo call fail with 401, which the
        // TokenHandler answers by refreshing the token and sending again.
        tokens.AccessToken = "revoked";
        await store.SetTokensAsync(tokens);
        var sent = new List<string?>();
        var handler = services.GetRequiredService<TokenHandler>();
        // Recorder sits between TokenHandler and the network handler, logging the bearer value of
        // each attempt.
        handler.InnerHandler = new Recorder(sent) { InnerHandler = new HttpClientHandler() };

        using var response = await new HttpClient(handler).GetAsync($"{_provider.Urls.First()}/realms/{Settings["Realm"]}/protocol/openid-connect/userinfo");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // Exactly two attempts: the revoked token, then the refreshed one now in the store.
        Assert.Equal(new[] { "revoked", (await store.GetTokensAsync())!.AccessToken }, sent);
    }

    [Fact]
    public async Task LogOutEmptiesTheStore()
    {
        using var services = Services();
        await LogIn(services);
        var state = services.GetRequiredService<MauiAuthenticationStateProvider>();

        await state.LogOut();

        var store = services.GetRequiredService<ITokenStore>();
        // The token object survives log-out with a null refresh token, and the claims list is
        // empty.
        Assert.Null((await store.GetTokensAsync())!.RefreshToken);
        Assert.Empty(await store.GetClaimsAsync());
        Assert.False((await state.GetAuthenticationStateAsync()).User.Identity!.IsAuthenticated);
    }

    private class Recorder(List<string?> sent) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            sent.Add(request.Headers.Authorization?.Parameter);
            return base.SendAsync(request, cancellationToken);
        }
    }
}

/*
 * Starts the app the way its host does, with a registration, a scope and a server-side render of
 * the root component, on an empty temporary phone directory. It checks which claims transformation
 * and authentication state provider are resolved, and that the first render shows the signed-out
 * page.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Maui.Blazor.Oidc;
using Maui.Blazor.Oidc.Claims;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Priotalker.Tests;

/// <summary>The app's start as the host makes it: its registration, then its root component, on a phone with nothing stored.</summary>
public class StartTests
{
    [Fact]
    public async Task RegistrationResolvesTheAppAndItsRootComponentRendersSignedOut()
    {
        // A fresh GUID-named folder means nothing is stored from an earlier run.
        var phoneDir = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        // This is set before AddPriotalker so that registration and resolution see the empty
        // folder.
        Environment.SetEnvironmentVariable("PRIOTALKER_PHONE_DIR", phoneDir);
        try
        {
            var services = new ServiceCollection().AddLogging();
            services.AddPriotalker();
            await using var provider = services.BuildServiceProvider();
            await using var scope = provider.CreateAsyncScope();

            Assert.IsType<KeycloakRolesClaimsTransformation>(scope.ServiceProvider.GetRequiredService<IClaimsTransformation>());
            Assert.IsType<MauiAuthenticationStateProvider>(scope.ServiceProvider.GetRequiredService<AuthenticationStateProvider>());

            // HtmlRenderer renders components to HTML without a browser. Rendering has to run
            // through its Dispatcher, as done on the next line.
            await using var renderer = new HtmlRenderer(scope.ServiceProvider, scope.ServiceProvider.GetRequiredService<ILoggerFactory>());
            var html = await renderer.Dispatcher.InvokeAsync(async () =>
                (await renderer.RenderComponentAsync<Main>(ParameterView.Empty)).ToHtmlString());

            // With no stored sign-in, the page should offer "Sign in".
            Assert.Contains("Sign in", html);
        }
        finally
        {
            // Runs even when an assertion fails, so the temporary folder and everything in it are
            // removed.
            Directory.Delete(phoneDir, true);
        }
    }
}

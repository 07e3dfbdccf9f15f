// Stands in for MAUI's BlazorWebView host: on the phone, CreateMauiApp registers the app's services
// and the BlazorWebView shows its root component. Here a Blazor Server app on 127.0.0.1 does the same
// (the registration is the app's own, MauiProgram.AddPriotalker) and nothing else.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Priotalker;
using PriotalkerHost.Components;

var builder = WebApplication.CreateBuilder(args);
// The framework's blazor.web.js comes from a package's static web assets, served from the build output in any environment.
builder.WebHost.UseStaticWebAssets();
// First: the app's AuthenticationStateProvider, not the server's default, is the one Blazor uses.
builder.Services.AddPriotalker();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();

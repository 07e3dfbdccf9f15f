// Stands in for the Keycloak realm the app signs in with: an OpenID Connect provider on 127.0.0.1 with
// Keycloak's paths (/realms/{realm}/...): discovery, key set, authorize (signs in the user its settings name,
// without a login page), token (authorization code with PKCE S256, refresh token), userinfo and end session.
// Tokens are RS256 JWTs, signed with a key made at start, and carry realm_access.roles.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace OidcProvider;

/// <summary>
/// Build binds the OidcProvider configuration section to these settings and maps the realm's routes
/// onto one Provider, whose in-memory dictionaries carry the sign-in flow from one request to the
/// next. Authorize opens a session and stores a code that is good for one minute. Token removes
/// that code, checks that the base64url SHA-256 of code_verifier equals the stored challenge, and
/// answers with a new refresh handle whose grant keeps the session id. A refresh looks that handle
/// up and issues another one without a nonce in the ID token, and the old handle stays usable until
/// it expires. EndSession drops the session, after which refreshes and userinfo calls carrying its
/// sid are refused. Nothing is stored on disk, so restarting the provider voids every code, handle
/// and signing key.
/// </summary>
public class ProviderSettings
{
    public string Realm { get; set; }
    public string ClientId { get; set; }
    public string[] RedirectUris { get; set; } = [];
    public int AccessTokenLifetimeSeconds { get; set; } = 300;
    public int RefreshTokenLifetimeSeconds { get; set; } = 1800;
    public UserSettings User { get; set; }
}

public class UserSettings
{
    public string Subject { get; set; }
    public string Username { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string[] RealmRoles { get; set; } = [];
}

public static class OidcProviderApp
{
    public static void Main(string[] args) => Build(args).Run();

    /// <summary>The provider's web app; settings from appsettings.json, the environment and args (e.g. --urls).</summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var provider = new Provider(builder.Configuration.GetSection("OidcProvider").Get<ProviderSettings>());
        var app = builder.Build();
        var realm = app.MapGroup($"/realms/{provider.Settings.Realm}");
        realm.MapGet("/.well-known/openid-configuration", provider.Discovery);
        var oidc = realm.MapGroup("/protocol/openid-connect");
        oidc.MapGet("/certs", provider.KeySet);
        oidc.MapGet("/auth", provider.Authorize);
        oidc.MapPost("/token", provider.Token);
        oidc.MapMethods("/userinfo", ["GET", "POST"], provider.UserInfo);
        oidc.MapGet("/logout", provider.EndSession);
        return app;
    }
}

class Provider(ProviderSettings settings)
{
    record Grant(string RedirectUri, string Scope, string Nonce, string CodeChallenge, string SessionId, DateTime Expires);

    readonly RsaSecurityKey _key = new(RSA.Create(2048)) { KeyId = Guid.NewGuid().ToString("N") };
    readonly JsonWebTokenHandler _handler = new();
    readonly ConcurrentDictionary<string, Grant> _codes = new(), _refreshTokens = new();
    readonly ConcurrentDictionary<string, bool> _sessions = new();

    public ProviderSettings Settings => settings;

    string Issuer(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}/realms/{settings.Realm}";

    static string NewHandle() => Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(32));

    public IResult Discovery(HttpRequest request)
    {
        var issuer = Issuer(request);
        var oidc = issuer + "/protocol/openid-connect";
        return Results.Json(new
        {
            issuer,
            authorization_endpoint = oidc + "/auth",
            token_endpoint = oidc + "/token",
            userinfo_endpoint = oidc + "/userinfo",
            end_session_endpoint = oidc + "/logout",
            jwks_uri = oidc + "/certs",
        });
    }

    public IResult KeySet()
    {
        var rsa = _key.Rsa.ExportParameters(false);
        return Results.Json(new
        {
            keys = new[] { new { kid = _key.KeyId, kty = "RSA", alg = "RS256", use = "sig", n = Base64UrlEncoder.Encode(rsa.Modulus), e = Base64UrlEncoder.Encode(rsa.Exponent) } }
        });
    }

    /// <summary>Signs in the configured user at once (the browser session is always new) and redirects with a code.</summary>
    public IResult Authorize(HttpRequest request)
    {
        var query = request.Query;
        string redirectUri = query["redirect_uri"];
        if (query["client_id"] != settings.ClientId || !settings.RedirectUris.Contains(redirectUri))
            return Results.BadRequest("Invalid client_id or redirect_uri.");
        if (query["response_type"] != "code" || query["code_challenge_method"] != "S256" || string.IsNullOrEmpty(query["code_challenge"]))
            return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string> { ["error"] = "invalid_request", ["state"] = query["state"] }));
        var sessionId = Guid.NewGuid().ToString();
        _sessions[sessionId] = true;
        var code = NewHandle();
        _codes[code] = new Grant(redirectUri, query["scope"], query["nonce"], query["code_challenge"], sessionId, DateTime.UtcNow.AddMinutes(1));
        return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string>
        {
            ["state"] = query["state"], ["session_state"] = sessionId, ["code"] = code,
        }));
    }

    public async Task<IResult> Token(HttpRequest request)
    {
        var form = await request.ReadFormAsync();
        if (form["client_id"] != settings.ClientId)
            return Results.Json(new { error = "invalid_client" }, statusCode: 401);
        Grant grant;
        switch ((string)form["grant_type"])
        {
            case "authorization_code":
                if (!_codes.TryRemove((string)form["code"] ?? "", out grant) || grant.Expires < DateTime.UtcNow
                    || grant.RedirectUri != form["redirect_uri"]
                    || Base64UrlEncoder.Encode(SHA256.HashData(Encoding.ASCII.GetBytes((string)form["code_verifier"] ?? ""))) != grant.CodeChallenge)
                    return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                break;
            case "refresh_token":
                if (!_refreshTokens.TryGetValue((string)form["refresh_token"] ?? "", out grant) || grant.Expires < DateTime.UtcNow || !_sessions.ContainsKey(grant.SessionId))
                    return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                grant = grant with { Nonce = null };
                break;
            default:
                return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
        }
        // Refresh tokens here are random opaque handles looked up in _refreshTokens, unlike
        // Keycloak, whose refresh tokens are signed JWTs.
        var refreshToken = NewHandle();
        _refreshTokens[refreshToken] = grant with { Expires = DateTime.UtcNow.AddSeconds(settings.RefreshTokenLifetimeSeconds) };
        var issuer = Issuer(request);
        var accessToken = Sign(issuer, "account", new Dictionary<string, object>(UserClaims())
        {
            ["sid"] = grant.SessionId, ["scope"] = grant.Scope ?? "",
            ["jti"] = Guid.NewGuid().ToString(),
        });
        var idClaims = new Dictionary<string, object>(UserClaims()) { ["sid"] = grant.SessionId };
        if (grant.Nonce != null)
            idClaims["nonce"] = grant.Nonce;
        return Results.Json(new
        {
            access_token = accessToken,
            expires_in = settings.AccessTokenLifetimeSeconds,
            refresh_expires_in = settings.RefreshTokenLifetimeSeconds,
            refresh_token = refreshToken,
            token_type = "Bearer",
            id_token = Sign(issuer, settings.ClientId, idClaims),
            session_state = grant.SessionId,
            scope = grant.Scope,
        });
    }

    public async Task<IResult> UserInfo(HttpRequest request)
    {
        var header = (string)request.Headers.Authorization ?? "";
        var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..] : "";
        var result = await Validate(request, token, "account", validateLifetime: true);
        if (!result.IsValid || !_sessions.ContainsKey(result.Claims["sid"] as string ?? ""))
        {
            request.HttpContext.Response.Headers.WWWAuthenticate = "Bearer error=\"invalid_token\"";
            return Results.Unauthorized();
        }
        return Results.Json(UserClaims());
    }

    /// <summary>Ends the session named by the id token hint (its refresh tokens stop working) and returns to the app.</summary>
    public async Task<IResult> EndSession(HttpRequest request)
    {
        var query = request.Query;
        var hint = await Validate(request, query["id_token_hint"], settings.ClientId, validateLifetime: false);
        if (!hint.IsValid)
            return Results.BadRequest("Invalid id_token_hint.");
        _sessions.TryRemove(hint.Claims["sid"] as string ?? "", out _);
        string returnUri = query["post_logout_redirect_uri"];
        if (string.IsNullOrEmpty(returnUri))
            return Results.Text("You are signed out.");
        if (!settings.RedirectUris.Contains(returnUri))
            return Results.BadRequest("Invalid post_logout_redirect_uri.");
        return Results.Redirect(string.IsNullOrEmpty(query["state"]) ? returnUri
            : QueryHelpers.AddQueryString(returnUri, "state", query["state"]));
    }

    Dictionary<string, object> UserClaims()
    {
        var user = settings.User;
        return new()
        {
            ["sub"] = user.Subject, ["preferred_username"] = user.Username, ["name"] = user.Name, ["email"] = user.Email,
            ["realm_access"] = new Dictionary<string, object> { ["roles"] = user.RealmRoles },
        };
    }

    string Sign(string issuer, string audience, Dictionary<string, object> claims) => _handler.CreateToken(new SecurityTokenDescriptor
    {
        Issuer = issuer,
        Audience = audience,
        Expires = DateTime.UtcNow.AddSeconds(settings.AccessTokenLifetimeSeconds),
        Claims = claims,
        SigningCredentials = new SigningCredentials(_key, SecurityAlgorithms.RsaSha256),
    });

    Task<TokenValidationResult> Validate(HttpRequest request, string token, string audience, bool validateLifetime) =>
        _handler.ValidateTokenAsync(token ?? "", new TokenValidationParameters
        {
            ValidIssuer = Issuer(request),
            ValidAudience = audience,
            IssuerSigningKey = _key,
            ValidateLifetime = validateLifetime,
        });
}

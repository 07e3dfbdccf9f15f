/*
 * ITokenStore over MAUI secure storage. Tokens and claims are each kept as one JSON string under a
 * prefixed key.
 */
using IdentityModel.OidcClient;
using Microsoft.Maui.Storage;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace Maui.Blazor.Oidc.Persistence;
public class SecureStorageTokenStore : ITokenStore
{
    private readonly ISecureStorage _secureStorage;

    /// <summary>
    /// For example, "Tokens" becomes "SecureStorageTokenStore-Tokens". Remove applies the same
    /// prefix to the key it is given.
    /// </summary>
    private static string GetKey(string key) => $"{nameof(SecureStorageTokenStore)}-{key}";

    public SecureStorageTokenStore(ISecureStorage secureStorage)
    {
        _secureStorage = secureStorage;
    }

    public async Task<Tokens?> GetTokensAsync()
    {
        var tokens = await _secureStorage.GetAsync(GetKey("Tokens")).ConfigureAwait(false);
        // A missing or empty entry yields a new Tokens with null strings and the minimum
        // expiration, not null.
        var tokensObj = new Tokens();
        if (!string.IsNullOrEmpty(tokens))
        {
            tokensObj = JsonSerializer.Deserialize<Tokens>(tokens);
        }
        return tokensObj;
    }

    public async Task SetTokensAsync(Tokens value)
    {
        await _secureStorage.SetAsync(GetKey("Tokens"), JsonSerializer.Serialize(value));
    }

    public async Task<IEnumerable<ClaimPair>> GetClaimsAsync()
    {
        // Any failure to read or parse is reported as an empty claim list.
        try
        {
            var json = await _secureStorage.GetAsync(GetKey("Claims"));
            if (string.IsNullOrEmpty(json))
                return new List<ClaimPair>();
            var response = JsonSerializer.Deserialize<IEnumerable<ClaimPair>>(json);
            return response ?? new List<ClaimPair>();
        }
        catch
        {
            return new List<ClaimPair>();
        }
    }

    public async Task SetClaimsAsync(IEnumerable<ClaimPair> claims)
    {
        var value = JsonSerializer.Serialize(claims);
        await _secureStorage.SetAsync(GetKey("Claims"), value);
    }

    public Task Remove(string key)
    {
        _secureStorage.Remove(GetKey(key));
        return Task.CompletedTask;
    }

    public Task RemoveAllAsync()
    {
        // RemoveAll clears every secure storage entry of the app, not only the prefixed keys
        // written here.
        _secureStorage.RemoveAll();
        return Task.CompletedTask;
    }
}

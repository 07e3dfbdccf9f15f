using Maui.Blazor.Oidc.Persistence;
using Microsoft.Maui.Storage;

namespace Priotalker.Shared
{
    public class UserService
    {
        /// <summary>
        /// The access token the sign-in keeps in secure storage; empty when nobody is signed in.
        /// </summary>
        public string GetAccessToken()
        {
            var tokens = new SecureStorageTokenStore(SecureStorage.Default).GetTokensAsync().GetAwaiter().GetResult();
            return tokens?.AccessToken ?? string.Empty;
        }
    }
}

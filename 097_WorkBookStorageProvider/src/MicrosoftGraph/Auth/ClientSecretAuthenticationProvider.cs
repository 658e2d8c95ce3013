/*
 * Authenticates Graph requests as the application itself with a client ID and secret: one
 * ClientSecretCredential is built per instance, asked for a token on every request, and the token
 * goes into the Authorization header.
 */
using Azure.Core;
using Azure.Identity;

using Microsoft.Graph;
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace WorkBook.StorageProvider.MicrosoftGraph.Auth
{
    /// <summary>
    /// Supports app-only auth calls
    /// </summary>
    public class ClientSecretAuthenticationProvider : IAuthenticationProvider
    {
        private readonly string         _tenantId;
        private readonly ClientSecretCredential _tokenProvider;

        public ClientSecretAuthenticationProvider(string clientId, string clientSecret, string tenantId)
        {
            _tenantId      = tenantId;
            _tokenProvider = new ClientSecretCredential(tenantId, clientId, clientSecret);
        }

        public async Task AuthenticateRequestAsync(System.Net.Http.HttpRequestMessage request)
        {
            // The .default scope asks for all Graph permissions already granted to the app, and
            // passing the tenant ties the token to that tenant.
            var token = await _tokenProvider.GetTokenAsync(new TokenRequestContext(new string[]{ "https://graph.microsoft.com/.default" }, tenantId: _tenantId));
            request.Headers.Authorization = new AuthenticationHeaderValue("bearer", token.Token);
        }
    }
}

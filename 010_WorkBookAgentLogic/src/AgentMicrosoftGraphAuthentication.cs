/*
 * Builds a Microsoft Graph client that signs in as the application itself, using the
 * client-credentials flow of the Microsoft identity platform. GetAuthenticatedClientForApp creates
 * one confidential client from the tenant id, client id and secret. It passes that client to a
 * delegate that runs before each Graph request. The delegate calls GetTokenForAppAsync and puts
 * the token in the request, so a token is asked of MSAL on every request, which may serve it from
 * its cache.
 */
using Microsoft.Graph;
using Microsoft.Identity.Client;
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace WorkBook.Agent.Logic
{
    public class AgentMicrosoftGraphAuthentication
    {
        private static readonly string AuthUri = "https://login.microsoftonline.com/";

        public static GraphServiceClient GetAuthenticatedClientForApp(string tenantId, string clientId, string clientSecret)
        {
            var authUri = AuthUri + tenantId;

            var clientAuth =
            ConfidentialClientApplicationBuilder
                            .Create(clientId)
                            .WithClientSecret(clientSecret)
                            .WithAuthority(new Uri(authUri))
                            .Build();

            return new GraphServiceClient(
                    "https://graph.microsoft.com/v1.0",
                    new DelegateAuthenticationProvider(async (requestMessage) =>
                    {
                        // Retrieve the token with the specified scopes
                        var token = await GetTokenForAppAsync(clientAuth);

                        // Add token to the Authorization header and make the request
                        requestMessage.Headers.Authorization = new AuthenticationHeaderValue("bearer", token);
                    }));
        }
        public static async Task<string> GetTokenForAppAsync(IConfidentialClientApplication ClientAuth)
        {
            // The ".default" scope requests every application permission already granted to this
            // client in the tenant, which is the scope form the client-credentials flow takes.
            var scopes = new[] { "https://graph.microsoft.com/.default" };

            AuthenticationResult authResult = null;
            authResult = await ClientAuth.AcquireTokenForClient(scopes).ExecuteAsync();

            return authResult.AccessToken;
        }
    }
}

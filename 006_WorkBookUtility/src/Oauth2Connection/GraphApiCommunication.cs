/*
 * Builds Microsoft Graph clients that sign in as the application itself through the
 * client-credentials flow. GetAuthenticatedClientForApp creates a confidential client for the
 * tenant's authority. It then hands GetGraphServiceClient a delegate that asks that client for a
 * token, and the provider runs this delegate on each outgoing request to set the bearer header.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Graph;
using Microsoft.Identity.Client;

namespace WorkBook.Utility.Oauth2Connection
{
    public static class GraphApiCommunication
    {
	    private static readonly string AuthUri = "https://login.microsoftonline.com/";
	    
        public static GraphServiceClient GetAuthenticatedClientForApp(string tenantId, string clientId, string clientSecret)
        {
            // The tenant id is appended directly to the login base, so tenant "abc" gives the base
            // followed by "abc".
            var authority = AuthUri + tenantId;
            IConfidentialClientApplication clientAuth = ConfidentialClientApplicationBuilder.Create(clientId)
                .WithClientSecret(clientSecret)
                .WithAuthority(new Uri(authority), true)
                .Build();
            
            return GetGraphServiceClient(
                async () => await GetTokenForAppAsync(clientAuth));
        }
        
        public static GraphServiceClient GetGraphServiceClient(Func<Task<string>> tokenFactory)
        {
            return new GraphServiceClient(
                "https://graph.microsoft.com/v1.0",
                new DelegateAuthenticationProvider(
                    async (requestMessage) =>
                    {
                        // The factory runs for each request, so how fresh the token is depends
                        // entirely on what the factory returns.
                        var accessToken = await tokenFactory();
                        requestMessage.Headers.Authorization =
                            new AuthenticationHeaderValue("bearer", accessToken);
                    }));
        }

        private static async Task<string> GetTokenForAppAsync(IConfidentialClientApplication ClientAuth)
        {
            // The .default scope asks for all application permissions already granted to the app.
            var authResult = await ClientAuth.AcquireTokenForClient(new[] { "https://graph.microsoft.com/.default" }).ExecuteAsync();
            return authResult.AccessToken;
        }
    }
}

/*
 * Builds a Microsoft Graph client that adds a bearer token to each request by trading the given
 * refresh token for an access token. The authentication delegate runs on every request and calls
 * GetTokenForAppAsync, which creates a new MicrosoftOAuthProvider each time. So no access token is
 * kept between requests, and each request first posts a refresh-token grant.
 */
using Microsoft.Graph;
using ServiceStack.Configuration;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace WorkBook.StorageProvider.MicrosoftGraph
{
	public class PropertyRefreshTokenChangedEventArgs : EventArgs
	{
		public string RefreshToken { get; set; }
	}

	public class MicrosoftGraphClientService
	{
		public static GraphServiceClient GetAuthenticatedGraphClient(IAppSettings appSettings, string refreshToken, string redirectUri)
		{
			var client = new GraphServiceClient(
					"https://graph.microsoft.com/v1.0",
					new DelegateAuthenticationProvider(
					async (requestMessage) =>
					{
						// The refresh token captured here never changes; a new refresh token
						// returned by the server stays inside the per-call provider, which is then
						// dropped.
						var token = await GetTokenForAppAsync(appSettings, refreshToken, redirectUri);
						requestMessage.Headers.Authorization = new AuthenticationHeaderValue("bearer", token);
					}
				)
			);

			return client;
		}

		public static async Task<string> GetTokenForAppAsync(IAppSettings appSettings, string refreshToken, string redirectUri)
		{
			var msAuthProvider = new MicrosoftOAuthProvider(appSettings, () =>
			{
				return refreshToken;
			});
			return await msAuthProvider.GetAccessToken(redirectUri);
		}
	}
}

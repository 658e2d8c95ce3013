/*
 * Gets access tokens from the Microsoft identity platform by posting OAuth2 form data to the
 * common token endpoint, using either an authorization code or a refresh token. The last
 * successful response, its computed expiry time and the refresh token it returned are kept on the
 * instance. That lets the string-returning GetAccessToken reuse the access token until it expires
 * and only then refresh. Until the server has returned a refresh token, the one from the
 * constructor delegate is read lazily on first use.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.Configuration;
using WorkBook.StorageProvider.MicrosoftGraph.Auth;

namespace WorkBook.StorageProvider.MicrosoftGraph
{
	public class MicrosoftOAuthProvider
	{
		private const string TokenRequestPath = "/common/oauth2/v2.0/token";
		private const string HostUrl = "https://login.microsoftonline.com";
		private DateTime _tokenExpiryDate { get; set; }
		private MicrosoftOAuthTokenResponse _authenticationResponse;
		private readonly IAppSettings _appSettings;
		/// <summary>
		/// Read from app settings on first access and then cached; a null setting is read again on
		/// each access, because ?? only caches non-null values.
		/// </summary>
		private string ClientId => _clientId ?? (_clientId = _appSettings.Get<string>("MicrosoftOauth2:ClientID"));
		private string ClientSecret => _clientSecret ?? (_clientSecret = _appSettings.Get<string>("MicrosoftOauth2:Secret"));
		private string _clientId, _clientSecret;
		private string _refreshToken { get; set; }
		public string RefreshToken
		{
			get
			{
				// A refresh token from a successful response takes precedence, so the delegate is
				// called only while no token is held.
				if (string.IsNullOrEmpty(_refreshToken))
				{
					_refreshToken = GetRefreshTokenFromDb();
				}

				return _refreshToken;
			}
		}
		private Func<string> GetRefreshTokenFromDb { get; set; }

		public MicrosoftOAuthProvider(IAppSettings appSettings)
		{
			_appSettings = appSettings;
		}

		public MicrosoftOAuthProvider(IAppSettings appSettings, Func<string> refreshToken) : this(appSettings)
		{
			GetRefreshTokenFromDb = refreshToken;
		}

		public async Task<MicrosoftOAuthTokenResponse> GetAccessToken(string redirectUri, MicrosoftOAuthType authType, string authCode = null)
		{
			var requestUrl = $"{HostUrl + TokenRequestPath}";
			// The scope goes in the query string; offline_access asks the server to return a
			// refresh token along with the access token.
			requestUrl = requestUrl.AddQueryParam("scope", "Files.ReadWrite.All offline_access");
			using var encodedContent = GetAccessTokenRequestParams(redirectUri, authType, authCode);

			using var response = await GetApiPostResponse(requestUrl, encodedContent);

			if (response.IsSuccessStatusCode)
			{
				_authenticationResponse = JsonConvert.DeserializeObject<MicrosoftOAuthTokenResponse>(await response.Content.ReadAsStringAsync());
				// Expiry is local UTC time plus expires_in; for example, ExpiresIn 3600 received
				// at 10:00 UTC gives an expiry of 11:00 UTC.
				_tokenExpiryDate = DateTime.UtcNow.AddSeconds(_authenticationResponse.ExpiresIn);
				// Replaces the held refresh token, so later refresh grants use the newest one.
				_refreshToken = _authenticationResponse.RefreshToken;
				return _authenticationResponse;
			}
			var content = await response.Content.ReadAsStringAsync();
			// A failure with either grant type throws with the raw response body appended.
			throw new InvalidOperationException("Microsoft Graph failed to authenticate using authorization code: \n" + content);
		}

		private async Task<HttpResponseMessage> GetApiPostResponse(string url, FormUrlEncodedContent encodedContent = null)
		{
			// The client is disposed when this method returns; PostAsync buffers the response body
			// by default, so the caller can still read the content afterwards.
			using var client = new HttpClient();
			if (encodedContent != null)
				client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));

			return await client.PostAsync(url, encodedContent);
		}

		public async Task<string> GetAccessToken(string redirectUri)
		{
			// A refresh happens when no response is held yet or the stored expiry has passed;
			// there is no margin before expiry.
			if (_authenticationResponse == null ||
				_tokenExpiryDate < DateTime.UtcNow)
			{
				await GetAccessToken(redirectUri, MicrosoftOAuthType.ByRefreshToken);
			}

			return _authenticationResponse.AccessToken;
		}

		private FormUrlEncodedContent GetAccessTokenRequestParams(string redirectUri, MicrosoftOAuthType authType, string authCode = null)
		{
			var nameValueCollection = new Dictionary<string, string>
			{
				{ "client_id", ClientId },
				{ "redirect_uri", redirectUri},
				{ "client_secret", ClientSecret}
			};

			// The shared client_id, redirect_uri and client_secret fields are combined with
			// grant-specific fields; for a code grant, the code is sent exactly as passed.
			if (authType == MicrosoftOAuthType.ByAuthenticationCode)
			{
				nameValueCollection.Add("code", authCode);
				nameValueCollection.Add("grant_type", "authorization_code");
			}

			if (authType == MicrosoftOAuthType.ByRefreshToken)
			{
				nameValueCollection.Add("refresh_token", RefreshToken);
				nameValueCollection.Add("grant_type", "refresh_token");
			}

			return new FormUrlEncodedContent(nameValueCollection);
		}
	}
}

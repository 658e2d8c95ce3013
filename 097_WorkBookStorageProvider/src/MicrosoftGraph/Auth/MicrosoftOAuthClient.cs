/*
 * Talks to the Microsoft identity platform's common-tenant endpoints for the OAuth 2.0
 * authorization code flow. Static builders make the browser redirect URIs for sign-in and admin
 * consent; instance methods post form data to the token endpoint, first redeeming the code sent
 * back to the redirect URI, later refreshing the access token. Both token calls turn a non-success
 * response into an InvalidOperationException built from the parsed error body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace WorkBook.StorageProvider.MicrosoftGraph.Auth;

public class MicrosoftOAuthClient
{
    /// <summary>
    /// Name passed to IHttpClientFactory.CreateClient for each token request, so settings
    /// registered under this name apply to them.
    /// </summary>
    public const string HttpClientName = "microsoft_oauth2";

    private static readonly Uri AdminConsentEndpoint = new("https://login.microsoftonline.com/common/adminconsent");
    private static readonly Uri AuthorizeEndpoint   = new("https://login.microsoftonline.com/common/oauth2/v2.0/authorize");
    private static readonly Uri TokenEndpoint       = new("https://login.microsoftonline.com/common/oauth2/v2.0/token");
    private const           string CommonTenant     = "common";
    
    private readonly IHttpClientFactory httpClientFactory;
    private readonly string             clientId;
    private readonly string             clientSecret;

    public MicrosoftOAuthClient(IHttpClientFactory httpClientFactory, string clientId, string clientSecret)
    {
        this.httpClientFactory = httpClientFactory ?? throw new ArgumentNullException(nameof(httpClientFactory));
        this.clientId = clientId;
        this.clientSecret = clientSecret;
    }

    /// <summary>
    /// FormUrlEncodedContent only form-encodes the parameters into a query string. Adding
    /// offline_access asks for a refresh token as well; e.g. scopes {"Files.ReadWrite"} give scope
    /// "offline_access Files.ReadWrite". The state value comes back on the redirect so the caller
    /// can match it to its request.
    /// </summary>
    public static async Task<Uri> BuildAuthorizationUri(Uri redirectUri, string clientId, string[] scopes, string state)
    {
        var uriBuilder     = new UriBuilder(AuthorizeEndpoint);
        using var content = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "client_id", clientId },
            { "response_type", "code" },
            { "response_mode", "query" },
            { "redirect_uri", redirectUri.AbsoluteUri },
            { "scope", "offline_access " + string.Join(" ", scopes) },
            { "prompt", "select_account" },
            { "state", state }
        });
        // Setting Query replaces any query already on the endpoint URI.
        uriBuilder.Query = await content.ReadAsStringAsync();
        
        return uriBuilder.Uri;        
    }

    /// <summary>
    /// Builds the URI where a tenant administrator grants the app's permissions for the
    /// organization; no scopes are sent.
    /// </summary>
    public static async Task<Uri> BuildAdminConsentUri(Uri redirectUri, string clientId, string state)
    {
        var uriBuilder     = new UriBuilder(AdminConsentEndpoint);
        using var content = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "client_id",     clientId },
            { "redirect_uri",  redirectUri.AbsoluteUri },
            { "state", state }
        });
        uriBuilder.Query = await content.ReadAsStringAsync();
        
        return uriBuilder.Uri;
    }

    public async Task<MicrosoftOAuthTokenResponse> RedeemCodeForAccessToken(Uri redirectUri,
        string                                                                 authorizationCode, string[] scopes)
    {
        // The redirect URI must match the one used in the authorization request, and the scope
        // string is built the same way as there.
        using var content = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "client_id",     clientId },
            { "client_secret", clientSecret },
            { "redirect_uri", redirectUri.AbsoluteUri },
            { "scope", "offline_access " + string.Join(" ", scopes) },
            { "grant_type", "authorization_code" },
            { "code", authorizationCode }
        });
        // A client is created and disposed per call; the factory pools the underlying handlers.
        using var httpClient = httpClientFactory.CreateClient(HttpClientName);
        using var response   = await httpClient.PostAsync(TokenEndpoint, content);

        if (response.IsSuccessStatusCode)
        {
            return await response.Content.ReadFromJsonAsync<MicrosoftOAuthTokenResponse>();
        }

        // On failure the body is read as an OAuth error response; if it is not that JSON, the
        // parse itself throws instead.
        var error = await response.Content.ReadFromJsonAsync<MicrosoftOAuthTokenErrorResponse>();
        throw new InvalidOperationException(
            $"Microsoft Graph failed to authenticate using authorization code.\r\nError: {error.Error}\r\nError codes: {string.Join(", ", error.ErrorCodes)}\"\r\nError description: {error.ErrorDescription}\r\nTrace id: {error.TraceId} - Correlation id: {error.CorrelationId}");
    }

    public async Task<MicrosoftOAuthTokenResponse> RefreshToken(string refreshToken)
    {
        // The refresh grant sends only the client credentials and the refresh token, with no
        // redirect URI or scope.
        using var content = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "client_id", clientId },
            { "client_secret", clientSecret },
            { "grant_type", "refresh_token" },
            { "refresh_token", refreshToken }
        });
        using var httpClient = httpClientFactory.CreateClient(HttpClientName);
        using var response   = await httpClient.PostAsync(TokenEndpoint, content);

        if (response.IsSuccessStatusCode)
        {
            return await response.Content.ReadFromJsonAsync<MicrosoftOAuthTokenResponse>();
        }

        var error = await response.Content.ReadFromJsonAsync<MicrosoftOAuthTokenErrorResponse>();
        throw new InvalidOperationException(
            $"Microsoft Graph failed to authenticate using authorization code.\r\nError: {error.Error}\r\nError codes: {string.Join(", ", error.ErrorCodes)}\"\r\nError description: {error.ErrorDescription}\r\nTrace id: {error.TraceId} - Correlation id: {error.CorrelationId}");
    }
}

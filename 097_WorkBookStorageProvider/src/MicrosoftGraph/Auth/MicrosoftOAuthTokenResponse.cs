/*
 * Token endpoint success body mapped from snake_case JSON; ExpiresIn is in seconds, which
 * CodeFlowAuthenticationProvider adds to the current time to get the expiry.
 */
using System.Text.Json.Serialization;

namespace WorkBook.StorageProvider.MicrosoftGraph.Auth;

public class MicrosoftOAuthTokenResponse
{
    [JsonPropertyName("token_type")]
    public string TokenType { get; set; }
    [JsonPropertyName("scope")]
    public string Scope { get; set; }
    [JsonPropertyName("expires_in")]
    public int ExpiresIn { get; set; }
    [JsonPropertyName("access_token")]
    public string AccessToken { get; set; }
    [JsonPropertyName("refresh_token")]
    public string RefreshToken { get; set; }
}

/*
 * Gets a bearer token for one user from the named HTTP client "SelvomexAuthorization", whose base
 * address must already be set. The chat client calls it before every completion request.
 */
using System.Net;
using System.Net.Http;
using System.Text.Json;
using WorkBook.AI.Interfaces;

namespace WorkBook.AI.Selvomex;

public class AuthorizationTokenProvider(IHttpClientFactory httpClientFactory)
{
    private readonly IHttpClientFactory _httpClientFactory = httpClientFactory;

    public async Task<string> GetAuthorizationTokenAsync(Authentication options)
    {
        using var httpClient = _httpClientFactory.CreateClient("SelvomexAuthorization");

        if (httpClient.BaseAddress == null)
        {
            throw new InvalidOperationException("BaseAddress must be set on the HttpClient.");
        }

        // Customer "c1" and user "u1" give the relative path "auth/v1/user_token/c1/u1", posted
        // with an empty multipart body.
        var response = await httpClient.PostAsync($"auth/v1/user_token/{options.UserIdentifier.CustomerId}/{options.UserIdentifier.UserId}", new MultipartFormDataContent());

        if (response.StatusCode == HttpStatusCode.Unauthorized)
        {
            throw new IncorrectApiKeyException("Incorrect API key");
        }

        // Only 401 becomes an exception above; any other reply body goes straight to
        // deserialization.
        string responseBody = await response.Content.ReadAsStringAsync();

        // A JSON null body throws ArgumentNullException; malformed JSON throws JsonException.
        return (JsonSerializer.Deserialize<AuthorizationToken>(responseBody) ?? throw new ArgumentNullException("authorization", "Token is null.")).token;
    }
}

using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using Json.Schema;
using Json.Schema.Generation;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.OCR;

namespace WorkBook.AI.Selvomex.OCR;

/// <summary>
/// Provides methods to interact with the OCR service.
/// </summary>
public class SelvomexOcrClient : IOcrClient
{
    private readonly IHttpClientFactory _httpClientFactory;
    /// <summary>
    /// Built in the constructor from the same factory, so each OCR client instance has its own
    /// provider.
    /// </summary>
    private readonly AuthorizationTokenProvider _authTokenProvider;

    /// <summary>
    /// Initializes a new instance of the <see cref="SelvomexOcrClient"/> class.
    /// </summary>
    /// <param name="httpClientFactory">The HTTP client factory</param>
    internal SelvomexOcrClient(IHttpClientFactory httpClientFactory)
    {
        _httpClientFactory = httpClientFactory;
        _authTokenProvider = new AuthorizationTokenProvider(_httpClientFactory);
    }

    /// <summary>
    /// Uploads a Base64 encoded file to the OCR service and returns the document ID and UUID.
    /// </summary>
    /// <typeparam name="T">The type of the schema.</typeparam>
    /// <param name="base64FileData">The Base64 encoded file data.</param>
    /// <param name="options">The authentication options for OCR tenant.</param>
    /// <returns>An OCR response containing the document ID and UUID.</returns>
    /// <exception cref="InvalidOperationException">Thrown when BaseAddress is not set on the HttpClient.</exception>
    /// <exception cref="JsonException">Thrown when the response data cannot be deserialized.</exception>
    public async Task<OcrResponse> UploadBase64FileAsync<T>(
        string base64FileData,
        Authentication options)
    {
        // The schema is generated from T on every upload; GetDocument later deserializes "results"
        // as T, so both calls should use the same T.
        var schemaBuilder = new JsonSchemaBuilder();
        var schema = schemaBuilder.FromType<T>().Build();

        var jwtToken = await _authTokenProvider.GetAuthorizationTokenAsync(options);

        // The Authorization header is set on this instance only. Disposing it is fine because the
        // factory pools the handler, not the client.
        using var httpClient = CreateAuthorizedHttpClient(jwtToken);

        var request = new OcrRequestPayload
        {
            FileData = base64FileData,
            Schema = schema
        };

        // This check runs after the token request, so a missing OcrBaseUrl still costs one
        // authorization call before failing.
        if (httpClient.BaseAddress == null)
        {
            throw new InvalidOperationException("BaseAddress must be set on the HttpClient.");
        }

        var response = await httpClient.PostAsJsonAsync("document", request);

        if (!response.IsSuccessStatusCode)
        {
            // The body is read first so the service's error text travels with the exception.
            var responseContent = await response.Content.ReadAsStringAsync();
            // 400 and 422 get their own subtypes; any other non-success status keeps its status
            // code.
            SelvomexException ex = response.StatusCode switch
            {
                System.Net.HttpStatusCode.BadRequest => new SelvomexBadRequestException("The Selvomex request is invalid.", responseContent),
                System.Net.HttpStatusCode.UnprocessableEntity => new SelvomexUnprocessableRequestException("The Selvomex request could not be processed.", responseContent),
                _ => new SelvomexException("The Selvomex request could not be processed", response.StatusCode, responseContent),
            };
            throw ex;
        }

        var responseData = await response.Content.ReadAsStringAsync();

        var responseObject =
            JsonSerializer.Deserialize<OcrUploadResponse>(responseData);

        // A success status with no "data" object still ends in JsonException below.
        if (responseObject is { data: not null })
        {
            var data = responseObject.data;
            var uuid = data.uuid;
            // The whole raw body is kept alongside the uuid.
            return new OcrResponse(responseData, uuid);
        }

        throw new JsonException("Failed to deserialize the response data.");
    }

    /// <summary>
    /// Retrieves the OCR result for a specified document.
    /// </summary>
    /// <typeparam name="T">The type of the schema.</typeparam>
    /// <param name="documentId">The ID of the document.</param>
    /// <param name="options">The authentication options for the OCR tenant.</param>
    /// <returns>An OCR response containing the status and results of the document.</returns>
    /// <exception cref="InvalidOperationException">Thrown when BaseAddress is not set on the HttpClient.</exception>
    /// <exception cref="JsonException">Thrown when the response data cannot be deserialized.</exception>
    public async Task<OcrResponse<T>> GetDocument<T>(
        string documentId,
        Authentication options)
    {
        var jwtToken = await _authTokenProvider.GetAuthorizationTokenAsync(options);

        using var httpClient = CreateAuthorizedHttpClient(jwtToken);

        if (httpClient.BaseAddress == null)
        {
            throw new InvalidOperationException("BaseAddress must be set on the HttpClient.");
        }

        // documentId is the uuid from the upload and goes into the path as given.
        var response = await httpClient.GetAsync($"document/{documentId}");
        if (!response.IsSuccessStatusCode)
        {
            var responseContent = await response.Content.ReadAsStringAsync();
            SelvomexException ex = response.StatusCode switch
            {
                System.Net.HttpStatusCode.BadRequest => new SelvomexBadRequestException("The Selvomex request is invalid.", responseContent),
                System.Net.HttpStatusCode.UnprocessableEntity => new SelvomexUnprocessableRequestException("The Selvomex request could not be processed.", responseContent),
                _ => new SelvomexException("The Selvomex request could not be processed", response.StatusCode, responseContent),
            };
            throw ex;
        }

        var responseData = await response.Content.ReadAsStringAsync();

        var responseObject =
            JsonSerializer.Deserialize<OcrGetResponse<T>?>(responseData);

        if (responseObject is { data: not null })
        {
            var responseConent = responseObject.data.results;
            var status = responseObject.data.status;

            return new OcrResponse<T>(responseData, status, responseConent);
        }

        throw new JsonException("Failed to deserialize the response data.");
    }

    /// <summary>
    /// The factory returns a new HttpClient on each call, so this bearer token does not reach other
    /// callers; the x-api-key header from registration is sent with it.
    /// </summary>
    private HttpClient CreateAuthorizedHttpClient(string jwtToken)
    {
        var client = _httpClientFactory.CreateClient("SelvomexOcrClient");
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", jwtToken);
        return client;
    }
}

/*
 * Shape of the token endpoint's error body; JsonPropertyName maps its snake_case fields for
 * System.Text.Json, and MicrosoftOAuthClient reads it when a token request fails.
 */
using System;
using System.Text.Json.Serialization;

namespace WorkBook.StorageProvider.MicrosoftGraph.Auth;

public class MicrosoftOAuthTokenErrorResponse
{
    [JsonPropertyName("error")]
    public string Error { get; set; }
    [JsonPropertyName("error_description")]
    public string ErrorDescription { get; set; }
    [JsonPropertyName("error_codes")]
    public int[] ErrorCodes { get; set; }
    [JsonPropertyName("timestamp")]
    public DateTimeOffset Timestamp { get; set; }
    [JsonPropertyName("trace_id")]
    public string TraceId { get; set; }
    [JsonPropertyName("correlation_id")]
    public string CorrelationId { get; set; }
}

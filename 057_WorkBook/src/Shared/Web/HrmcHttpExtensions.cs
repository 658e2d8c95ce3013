/*
 * Adds string-URL extension methods for calling HMRC. The GET and POST helpers all pass through
 * HmrcSendStringToUrlAsync. That method builds the request, applies optional filters, sends it
 * with a new HttpClient, and either returns the response body on a success status or throws
 * HmrcHttpException.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;

namespace WorkBook.Shared.Web;

internal static class HrmcHttpExtensions
{
    public static Task<string> HmrcGetJsonFromUrlAsync(
        this string url,
        Func<HttpRequestMessage, Task>? requestFilter = null,
        Func<HttpResponseMessage, Task>? responseFilter = null,
        CancellationToken token = default)
    {
        return url.HmrcGetStringFromUrlAsync("application/json", requestFilter, responseFilter, token);
    }
        
    public static Task<string> HmrcGetStringFromUrlAsync(
        this string url,
        string accept = "*/*",
        Func<HttpRequestMessage, Task>? requestFilter = null, Func<HttpResponseMessage, Task>? responseFilter = null,
        CancellationToken token = default)
    {
        // Passing a null method leaves HttpRequestMessage at its default, GET.
        return url.HmrcSendStringToUrlAsync(method: null, accept: accept, requestFilter: requestFilter, responseFilter: responseFilter, token: token);
    }

    public static async Task<string> HmrcSendStringToUrlAsync(
        this string url,
        string? method = null,
        string? requestBody = null,
        string? contentType = null,
        string accept = "*/*",
        Func<HttpRequestMessage, Task>? requestFilter = null,
        Func<HttpResponseMessage, Task>? responseFilter = null,
        CancellationToken token = default)
    {
        // Each call creates and disposes its own client, so no connection is shared between calls.
        using var httpClient = new HttpClient();
            
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(url),
        };
        if (method != null)
        {
            request.Method = new HttpMethod(method);
        }
            
        // Clearing first means exactly one Accept value is sent, though the request filter can
        // still add more.
        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));

        if (requestFilter != null)
        {
            // The filter runs before content is attached, so it cannot see or change the body or
            // its Content-Type.
            await requestFilter(request);
        }

        // Add the content.
        if (requestBody != null)
        {
            request.Content = new StringContent(requestBody);
        }
        else if (method != null && HttpUtils.HasRequestBody(method))
        {
            // A method that HttpUtils reports as carrying a body gets empty content, so the
            // Content-Type below can still be applied.
            request.Content = new StringContent(string.Empty);
        }

        // With a null method and no body there is no content, so contentType is silently dropped.
        if (contentType != null && request.Content != null)
        {
            request.Content.Headers.ContentType = new MediaTypeHeaderValue(contentType);
        }
            
        try
        {
            var response = await httpClient.SendAsync(request, token);
            if (responseFilter != null)
            {
                // The response filter sees every response, including failures, before the status
                // is checked.
                await responseFilter(response);
            }

            // The body is read before the status check, so an error response's text ends up in the
            // exception.
            var responseString = await response.Content.ReadAsStringAsync(token);
            if (response.IsSuccessStatusCode)
            {
                return responseString;
            }

            // This exception is not an HttpRequestException, so the catch below passes it through
            // unchanged.
            throw new HmrcHttpException(response.StatusCode, responseString);
        }
        catch (HttpRequestException ex)
        {
            // Only transport-level HttpRequestException failures are rewrapped, and cancellation
            // exceptions propagate as they are.
            throw new HmrcHttpException(ex);
        }
    }
        
    public static Task<string> HmrcPostJsonToUrlAsync(
        this string url,
        string json,
        Func<HttpRequestMessage, Task>? requestFilter = null,
        Func<HttpResponseMessage, Task>? responseFilter = null,
        CancellationToken token = default)
    {
        // The JSON string is sent as is, with both Content-Type and Accept set to
        // application/json.
        return url.HmrcSendStringToUrlAsync("POST", json, "application/json", "application/json", requestFilter, responseFilter, token);
    }

    public static Task<string> HmrcPostJsonToUrlAsync(
        this string url,
        object data,
        Func<HttpRequestMessage, Task>? requestFilter = null,
        Func<HttpResponseMessage, Task>? responseFilter = null,
        CancellationToken token = default)
    {
        // The object is serialised with ServiceStack's ToJson before sending, with the same
        // headers as the string overload.
        return url.HmrcSendStringToUrlAsync("POST", data.ToJson(), "application/json", "application/json", requestFilter, responseFilter, token);
    }
}

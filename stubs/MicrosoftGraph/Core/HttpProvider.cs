// Stand-in for Microsoft Graph's HTTP provider and service exception (3.x request-builder API; see the csproj).
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
    public interface IHttpProvider : IDisposable
    {
        Serializer Serializer { get; }
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption, CancellationToken cancellationToken);
    }

    /// <summary>Sends requests over HttpClient; an error status becomes a <see cref="ServiceException"/>.</summary>
    public class HttpProvider : IHttpProvider
    {
        private readonly HttpClient httpClient;

        public HttpProvider() : this(new HttpClientHandler()) { }

        public HttpProvider(HttpMessageHandler handler)
        {
            httpClient = new HttpClient(handler);
        }

        public Serializer Serializer { get; } = new Serializer();

        public TimeSpan OverallTimeout
        {
            get => httpClient.Timeout;
            set => httpClient.Timeout = value;
        }

        public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request) =>
            SendAsync(request, HttpCompletionOption.ResponseContentRead, CancellationToken.None);

        public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption, CancellationToken cancellationToken)
        {
            var response = await httpClient.SendAsync(request, completionOption, cancellationToken).ConfigureAwait(false);
            if (response.IsSuccessStatusCode || (int)response.StatusCode == 302 || (int)response.StatusCode == 303)
                return response;

            var body = response.Content != null ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;
            ErrorResponse error = null;
            try
            {
                error = Serializer.DeserializeObject<ErrorResponse>(body);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                // Not a Graph error body (a proxy's HTML page, ...): the status alone tells.
            }
            var statusCode = response.StatusCode;
            response.Dispose();
            throw new ServiceException(error?.Error ?? new Error { Code = statusCode.ToString(), Message = body }, statusCode);
        }

        public void Dispose() => httpClient.Dispose();
    }

    /// <summary>The error block of a Graph error response.</summary>
    public class Error
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public Error InnerError { get; set; }
        public override string ToString() => $"Code: {Code}\r\nMessage: {Message}";
    }

    public class ErrorResponse
    {
        public Error Error { get; set; }
    }

    /// <summary>Thrown when Graph answers with an error status.</summary>
    public class ServiceException : Exception
    {
        public ServiceException(Error error, Exception innerException = null)
            : base(error?.ToString(), innerException)
        {
            Error = error;
        }

        public ServiceException(Error error, HttpStatusCode statusCode) : this(error)
        {
            StatusCode = statusCode;
        }

        public Error Error { get; }

        public HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Only the top-level error code is compared, and an empty code is compared as given,
        /// whereas the SDK's IsMatch also walks the InnerError chain and throws on an empty code.
        /// </summary>
        public bool IsMatch(string errorCode) =>
            string.Equals(Error?.Code, errorCode, StringComparison.OrdinalIgnoreCase);
    }
}

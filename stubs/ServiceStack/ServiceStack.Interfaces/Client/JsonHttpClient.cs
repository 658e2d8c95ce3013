// Stand-in for ServiceStack's JsonHttpClient (ServiceStack.HttpClient; no registry serves ServiceStack).
// Sends request DTOs over HttpClient to the URLs their [Route] attributes give (RequestUrlExtensions),
// JSON through ServiceStack.Text, errors as WebServiceException.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Text;

namespace ServiceStack
{
    /// <summary>A JSON service client on <see cref="HttpClient"/>.</summary>
    public class JsonHttpClient : IDisposable
    {
        private HttpClient httpClient;

        public JsonHttpClient()
        {
        }

        public JsonHttpClient(string baseUri)
        {
            SetBaseUri(baseUri);
        }

        /// <summary>The service's base address; request URLs are relative to it.</summary>
        public string BaseUri { get; set; }

        public string Format => "json";

        public string ContentType => MimeTypes.Json;

        /// <summary>The cookies sent with and set by every request (when the handler is this client's own).</summary>
        public CookieContainer CookieContainer { get; set; } = new CookieContainer();

        /// <summary>The handler that the client's HttpClient is built on; null builds an HttpClientHandler on <see cref="CookieContainer"/>.</summary>
        public HttpMessageHandler HttpMessageHandler { get; set; }

        /// <summary>Called with the handler before the client's HttpClient is built on it.</summary>
        public Action<JsonHttpClient, HttpMessageHandler> HttpMessageHandlerFilter { get; set; }

        /// <summary>Called with every response, successful or not, before it is read.</summary>
        public Action<HttpResponseMessage> ResponseFilter { get; set; }

        /// <summary>Called with every request before it is sent.</summary>
        public Action<HttpRequestMessage> RequestFilter { get; set; }

        public void SetBaseUri(string baseUri)
        {
            BaseUri = baseUri;
        }

        /// <summary>The HttpClient that requests go through; built on first use.</summary>
        public HttpClient GetHttpClient()
        {
            if (httpClient != null)
                return httpClient;

            var handler = HttpMessageHandler ?? new HttpClientHandler
            {
                CookieContainer = CookieContainer,
                UseCookies = true,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
            };
            HttpMessageHandlerFilter?.Invoke(this, handler);
            httpClient = new HttpClient(handler, disposeHandler: HttpMessageHandler == null);
            if (!string.IsNullOrEmpty(BaseUri))
                httpClient.BaseAddress = new Uri(BaseUri.WithTrailingSlash());
            return httpClient;
        }

        // --- GET ---
        public TResponse Get<TResponse>(IReturn<TResponse> requestDto) => Sync(GetAsync(requestDto));

        public TResponse Get<TResponse>(object requestDto) => Sync(GetAsync<TResponse>(requestDto));

        public Task<TResponse> GetAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Get, requestDto, token);

        public Task<TResponse> GetAsync<TResponse>(object requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Get, requestDto, token);

        // --- POST ---
        public TResponse Post<TResponse>(IReturn<TResponse> requestDto) => Sync(PostAsync(requestDto));

        public TResponse Post<TResponse>(object requestDto) => Sync(PostAsync<TResponse>(requestDto));

        public void Post(IReturnVoid requestDto) => Sync(PostAsync(requestDto));

        public Task<TResponse> PostAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Post, requestDto, token);

        public Task<TResponse> PostAsync<TResponse>(object requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Post, requestDto, token);

        public Task PostAsync(IReturnVoid requestDto, CancellationToken token = default)
            => SendAsync<byte[]>(HttpMethods.Post, requestDto, token);

        // --- PUT ---
        public TResponse Put<TResponse>(IReturn<TResponse> requestDto) => Sync(PutAsync(requestDto));

        public TResponse Put<TResponse>(object requestDto) => Sync(PutAsync<TResponse>(requestDto));

        public void Put(IReturnVoid requestDto) => Sync(SendAsync<byte[]>(HttpMethods.Put, requestDto, default));

        public Task<TResponse> PutAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Put, requestDto, token);

        public Task<TResponse> PutAsync<TResponse>(object requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Put, requestDto, token);

        // --- DELETE ---
        public TResponse Delete<TResponse>(IReturn<TResponse> requestDto) => Sync(DeleteAsync(requestDto));

        public TResponse Delete<TResponse>(object request, CancellationToken? token = null)
            => Sync(SendAsync<TResponse>(HttpMethods.Delete, request, token ?? CancellationToken.None));

        public void Delete(IReturnVoid requestDto) => Sync(SendAsync<byte[]>(HttpMethods.Delete, requestDto, default));

        public Task<TResponse> DeleteAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default)
            => SendAsync<TResponse>(HttpMethods.Delete, requestDto, token);

        // --- any verb ---
        /// <summary>Sends the request DTO with the given HTTP verb (e.g. "COPY"); its service answers with no body.</summary>
        public void CustomMethod(string httpVerb, IReturnVoid requestDto)
            => Sync(SendAsync<byte[]>(httpVerb, requestDto, default));

        public TResponse CustomMethod<TResponse>(string httpVerb, IReturn<TResponse> requestDto)
            => Sync(SendAsync<TResponse>(httpVerb, requestDto, default));

        /// <summary>
        /// Posts the file as multipart/form-data under <paramref name="fieldName"/> to the request DTO's POST route,
        /// with the DTO's properties as form fields.
        /// </summary>
        public TResponse PostFileWithRequest<TResponse>(Stream fileToUpload, string fileName, object request, string fieldName = "upload")
        {
            var content = new MultipartFormDataContent();
            if (request != null)
            {
                foreach (var entry in request.ToObjectDictionary())
                {
                    if (entry.Value == null)
                        continue;
                    content.Add(new StringContent(entry.Value as string ?? entry.Value.ToJsv()), entry.Key);
                }
            }
            var fileContent = new StreamContent(fileToUpload);
            fileContent.Headers.ContentType = new MediaTypeHeaderValue(MimeTypes.GetMimeType(fileName));
            content.Add(fileContent, fieldName, fileName);

            var url = request != null ? request.ToRequestUrl(HttpMethods.Post, Format, withQueryString: false) : string.Empty;
            var message = new HttpRequestMessage(HttpMethod.Post, ToAbsoluteUrl(url)) { Content = content };
            return Sync(SendRequestAsync<TResponse>(message, CancellationToken.None));
        }

        /// <summary>
        /// Sends the request DTO with <paramref name="httpMethod"/> to its route: GET, DELETE and HEAD carry the DTO in the
        /// query string, other verbs as the JSON body.
        /// </summary>
        public Task<TResponse> SendAsync<TResponse>(string httpMethod, object requestDto, CancellationToken token)
        {
            var verb = httpMethod.ToUpperInvariant();
            var hasBody = verb != HttpMethods.Get && verb != HttpMethods.Delete && verb != HttpMethods.Head;
            var url = requestDto.ToRequestUrl(verb, Format, withQueryString: !hasBody);
            var message = new HttpRequestMessage(new HttpMethod(verb), ToAbsoluteUrl(url));
            if (hasBody)
                message.Content = new StringContent(JsonSerializer.SerializeToString(requestDto, requestDto.GetType()), Encoding.UTF8, ContentType);
            return SendRequestAsync<TResponse>(message, token);
        }

        /// <summary>
        /// The request DTO as the JSON body this client sends (for callers that send it with an HttpClient of their own).
        /// </summary>
        public HttpContent ToHttpContent(object requestDto) =>
            new StringContent(JsonSerializer.SerializeToString(requestDto, requestDto.GetType()), Encoding.UTF8, ContentType);

        private string ToAbsoluteUrl(string relativeOrAbsoluteUrl)
        {
            if (relativeOrAbsoluteUrl.StartsWith("http:", StringComparison.OrdinalIgnoreCase)
                || relativeOrAbsoluteUrl.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
                return relativeOrAbsoluteUrl;
            if (string.IsNullOrEmpty(BaseUri))
                throw new InvalidOperationException("The client has no BaseUri to send " + relativeOrAbsoluteUrl + " to.");
            return BaseUri.CombineWith(relativeOrAbsoluteUrl);
        }

        private async Task<TResponse> SendRequestAsync<TResponse>(HttpRequestMessage request, CancellationToken token)
        {
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(ContentType));
            RequestFilter?.Invoke(request);

            var response = await GetHttpClient().SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
            ResponseFilter?.Invoke(response);
            if (!response.IsSuccessStatusCode)
            {
                var errorBody = response.Content != null ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;
                response.Dispose();
                throw CreateException(response.StatusCode, response.ReasonPhrase, errorBody);
            }

            if (typeof(TResponse) == typeof(Stream))
                return (TResponse)(object)await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

            using (response)
            {
                if (typeof(TResponse) == typeof(HttpResponseMessage))
                    return (TResponse)(object)response;
                if (typeof(TResponse) == typeof(byte[]))
                    return (TResponse)(object)await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);

                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (typeof(TResponse) == typeof(string))
                {
                    // A JSON string answer comes quoted; plain text stays as it is.
                    var mediaType = response.Content.Headers.ContentType?.MediaType;
                    return (TResponse)(object)(mediaType != null && mediaType.Contains("json") && body.StartsWith("\"")
                        ? JsonSerializer.DeserializeFromString<string>(body)
                        : body);
                }
                if (string.IsNullOrWhiteSpace(body))
                    return default;
                return JsonSerializer.DeserializeFromString<TResponse>(body);
            }
        }

        private static WebServiceException CreateException(HttpStatusCode statusCode, string statusDescription, string body)
        {
            ResponseStatus status = null;
            if (!string.IsNullOrWhiteSpace(body))
            {
                try
                {
                    status = JsonSerializer.DeserializeFromString<ErrorResponseBody>(body)?.ResponseStatus;
                }
                catch (Exception)
                {
                    // A body that is not a ServiceStack error response (an HTML error page, ...) stays raw.
                }
            }
            return new WebServiceException(status?.Message ?? statusDescription)
            {
                StatusCode = (int)statusCode,
                StatusDescription = statusDescription,
                ResponseBody = body,
                ResponseStatus = status,
            };
        }

        private class ErrorResponseBody
        {
            public ResponseStatus ResponseStatus { get; set; }
        }

        private static T Sync<T>(Task<T> task) => task.ConfigureAwait(false).GetAwaiter().GetResult();

        private static void Sync(Task task) => task.ConfigureAwait(false).GetAwaiter().GetResult();

        public void Dispose()
        {
            httpClient?.Dispose();
            httpClient = null;
        }
    }
}

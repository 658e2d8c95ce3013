// Stand-in for ServiceStack's ServiceClientBase and JsonServiceClient (ServiceStack.Client; no registry
// serves ServiceStack). Sends request DTOs over HTTP to a ServiceStack service's "/{format}/reply/{Request}"
// endpoint, JSON through ServiceStack.Text, errors as WebServiceException.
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
    /// <summary>Sends request DTOs to a ServiceStack service and reads the typed responses.</summary>
    public abstract class ServiceClientBase : IDisposable
    {
        private HttpClient httpClient;

        protected ServiceClientBase() { }

        protected ServiceClientBase(string baseUri)
        {
            SetBaseUri(baseUri);
        }

        /// <summary>The service's base address.</summary>
        public string BaseUri { get; set; }

        /// <summary>BaseUri + "{format}/reply/", where request DTOs are posted by their type name.</summary>
        public string SyncReplyBaseUri { get; set; }

        /// <summary>The wire format's name in the reply path, e.g. "json".</summary>
        public abstract string Format { get; }

        /// <summary>The content type that request bodies are sent with.</summary>
        public abstract string ContentType { get; }

        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>Sends the Basic credentials with every request instead of waiting for a 401 challenge.</summary>
        public bool AlwaysSendBasicAuthHeader { get; set; }

        public TimeSpan? Timeout { get; set; }

        public void SetBaseUri(string baseUri)
        {
            BaseUri = baseUri;
            SyncReplyBaseUri = baseUri.WithTrailingSlash() + Format + "/reply/";
        }

        public abstract string SerializeToString<T>(T obj);

        public abstract T DeserializeFromString<T>(string text);

        /// <summary>Posts the request DTO and returns its response; a Stream response hands over the body unread.</summary>
        public virtual async Task<TResponse> SendAsync<TResponse>(object requestDto, CancellationToken token = default)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, SyncReplyBaseUri + requestDto.GetType().Name)
            {
                Content = new StringContent(SerializeToString(requestDto), Encoding.UTF8, ContentType),
            };
            return await SendRequestAsync<TResponse>(request, token).ConfigureAwait(false);
        }

        /// <summary>The session id sent as the "ss-id" cookie with every request (SetSessionId).</summary>
        public string SessionId { get; set; }

        /// <summary>Sends this session id (the "ss-id" cookie) with the requests that follow, so they run in that session.</summary>
        public void SetSessionId(string sessionId)
        {
            SessionId = sessionId;
        }

        /// <summary>GETs the request DTO from its reply endpoint, its non-null properties in the query string.</summary>
        public virtual async Task<TResponse> GetAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default)
        {
            var url = SyncReplyBaseUri + requestDto.GetType().Name;
            var query = new StringBuilder();
            foreach (var entry in requestDto.ToObjectDictionary())
            {
                if (entry.Value == null)
                    continue;
                var value = entry.Value as string ?? entry.Value.ToJsv();
                query.Append(query.Length == 0 ? "?" : "&").Append(Uri.EscapeDataString(entry.Key)).Append('=').Append(Uri.EscapeDataString(value));
            }
            return await SendRequestAsync<TResponse>(new HttpRequestMessage(HttpMethod.Get, url + query), token).ConfigureAwait(false);
        }

        /// <summary>Posts a request DTO whose service answers with no body.</summary>
        public virtual async Task SendAsync(IReturnVoid requestDto, CancellationToken token = default)
        {
            await SendAsync<byte[]>(requestDto, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the file as multipart/form-data under <paramref name="fieldName"/>, with the request DTO's
        /// properties as form fields, and returns the response (default when the body is empty).
        /// </summary>
        public virtual TResponse PostFileWithRequest<TResponse>(string relativeOrAbsoluteUrl, Stream fileToUpload, string fileName, object request, string fieldName = "upload")
        {
            var content = new MultipartFormDataContent();
            if (request != null)
            {
                foreach (var entry in request.ToObjectDictionary())
                {
                    if (entry.Value == null)
                        continue;
                    var value = entry.Value as string ?? entry.Value.ToJsv();
                    content.Add(new StringContent(value), entry.Key);
                }
            }
            var fileContent = new StreamContent(fileToUpload);
            fileContent.Headers.ContentType = new MediaTypeHeaderValue(MimeTypes.GetMimeType(fileName));
            content.Add(fileContent, fieldName, fileName);

            var message = new HttpRequestMessage(HttpMethod.Post, ToAbsoluteUrl(relativeOrAbsoluteUrl)) { Content = content };
            return SendRequestAsync<TResponse>(message, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        protected string ToAbsoluteUrl(string relativeOrAbsoluteUrl)
        {
            return relativeOrAbsoluteUrl.StartsWith("http:", StringComparison.OrdinalIgnoreCase)
                || relativeOrAbsoluteUrl.StartsWith("https:", StringComparison.OrdinalIgnoreCase)
                ? relativeOrAbsoluteUrl
                : BaseUri.CombineWith(relativeOrAbsoluteUrl);
        }

        /// <summary>GETs a URL; an <see cref="HttpWebResponse"/> result is the raw response, left for the caller to read.</summary>
        public virtual TResponse Get<TResponse>(string relativeOrAbsoluteUrl)
        {
            var url = ToAbsoluteUrl(relativeOrAbsoluteUrl);
            if (typeof(TResponse) == typeof(HttpWebResponse))
            {
#pragma warning disable SYSLIB0014
                var webRequest = (HttpWebRequest)WebRequest.Create(url);
#pragma warning restore SYSLIB0014
                if (Timeout.HasValue)
                    webRequest.Timeout = (int)Timeout.Value.TotalMilliseconds;
                return (TResponse)(object)webRequest.GetResponse();
            }
            return SendRequestAsync<TResponse>(new HttpRequestMessage(HttpMethod.Get, url), CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <summary>PUTs the request DTO to its reply endpoint and returns the response.</summary>
        public virtual TResponse Put<TResponse>(object requestDto)
        {
            return SendWithCredentials<TResponse>(() => new HttpRequestMessage(HttpMethod.Put, SyncReplyBaseUri + requestDto.GetType().Name)
            {
                Content = new StringContent(SerializeToString(requestDto), Encoding.UTF8, ContentType),
            });
        }

        /// <summary>GETs the request DTO from its reply endpoint, its non-null properties in the query string.</summary>
        public virtual TResponse Get<TResponse>(object requestDto)
        {
            var url = SyncReplyBaseUri + requestDto.GetType().Name + ToQueryString(requestDto);
            return SendWithCredentials<TResponse>(() => new HttpRequestMessage(HttpMethod.Get, url));
        }

        private static string ToQueryString(object requestDto)
        {
            var query = new StringBuilder();
            foreach (var entry in requestDto.ToObjectDictionary())
            {
                if (entry.Value == null)
                    continue;
                var value = entry.Value as string ?? entry.Value.ToJsv();
                query.Append(query.Length == 0 ? "?" : "&").Append(Uri.EscapeDataString(entry.Key)).Append('=').Append(Uri.EscapeDataString(value));
            }
            return query.ToString();
        }

        /// <summary>
        /// Sends the request; when the service answers 401 and the client holds a user name it did not send yet, sends the
        /// request again with the Basic credentials (the challenge the service gives).
        /// </summary>
        private TResponse SendWithCredentials<TResponse>(Func<HttpRequestMessage> createRequest)
        {
            try
            {
                return SendRequestAsync<TResponse>(createRequest(), CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (WebServiceException ex) when (ex.StatusCode == 401 && UserName != null && !AlwaysSendBasicAuthHeader)
            {
                var request = createRequest();
                var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", credentials);
                return SendRequestAsync<TResponse>(request, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
            }
        }

        private HttpClient GetHttpClient()
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();
                if (Timeout.HasValue)
                    httpClient.Timeout = Timeout.Value;
            }
            return httpClient;
        }

        protected virtual async Task<TResponse> SendRequestAsync<TResponse>(HttpRequestMessage request, CancellationToken token)
        {
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(ContentType));
            if (SessionId != null)
                request.Headers.Add("Cookie", "ss-id=" + SessionId);
            if (AlwaysSendBasicAuthHeader && UserName != null)
            {
                var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", credentials);
            }

            var response = await GetHttpClient().SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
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
                if (typeof(TResponse) == typeof(byte[]))
                    return (TResponse)(object)await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);

                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (typeof(TResponse) == typeof(string))
                    return (TResponse)(object)body;
                if (string.IsNullOrWhiteSpace(body))
                    return default;
                return DeserializeFromString<TResponse>(body);
            }
        }

        private WebServiceException CreateException(HttpStatusCode statusCode, string statusDescription, string body)
        {
            ResponseStatus status = null;
            if (!string.IsNullOrWhiteSpace(body))
            {
                try
                {
                    status = DeserializeFromString<ErrorResponseBody>(body)?.ResponseStatus;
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

        public void Dispose()
        {
            httpClient?.Dispose();
            httpClient = null;
        }
    }

    /// <summary>A <see cref="ServiceClientBase"/> speaking JSON.</summary>
    public class JsonServiceClient : ServiceClientBase
    {
        public JsonServiceClient() { }

        public JsonServiceClient(string baseUri) : base(baseUri) { }

        public override string Format => "json";

        public override string ContentType => MimeTypes.Json;

        public override string SerializeToString<T>(T obj) => JsonSerializer.SerializeToString(obj, obj?.GetType() ?? typeof(T));

        public override T DeserializeFromString<T>(string text) => JsonSerializer.DeserializeFromString<T>(text);
    }
}

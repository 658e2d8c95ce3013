// Stand-in for ServiceStack's JsonHttpClient (ServiceStack.HttpClient) and UploadFile (no registry
// serves ServiceStack): a JSON service client on HttpClient with its own cookie container, used by
// the REST service to call another ServiceStack service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Text;

namespace ServiceStack
{
    /// <summary>A file to upload with a request.</summary>
    public class UploadFile
    {
        public UploadFile(Stream stream)
        {
            Stream = stream;
        }

        public UploadFile(string fileName, Stream stream, string fieldName = null, string contentType = null)
        {
            FileName = fileName;
            Stream = stream;
            FieldName = fieldName;
            ContentType = contentType;
        }

        public string FileName { get; set; }

        public Stream Stream { get; set; }

        public string FieldName { get; set; }

        public string ContentType { get; set; }
    }

    public class JsonHttpClient : IDisposable
    {
        private HttpClient httpClient;

        public JsonHttpClient()
        {
        }

        public JsonHttpClient(string baseUri)
        {
            BaseUri = baseUri;
        }

        public string BaseUri { get; set; }

        /// <summary>The cookies sent with every request (and updated from the answers).</summary>
        public CookieContainer CookieContainer { get; set; } = new CookieContainer();

        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();

        public string BearerToken { get; set; }

        public TimeSpan? Timeout { get; set; }

        private HttpClient GetHttpClient()
        {
            if (httpClient == null)
            {
                var handler = new HttpClientHandler { CookieContainer = CookieContainer, UseCookies = true };
                httpClient = new HttpClient(handler, disposeHandler: true);
                if (Timeout.HasValue)
                    httpClient.Timeout = Timeout.Value;
            }
            return httpClient;
        }

        /// <summary>The URL of the request: its first [Route] for the verb (with its path variables), else /json/reply/{Name}.</summary>
        public string ResolveUrl(string verb, object requestDto)
        {
            var baseUri = (BaseUri ?? string.Empty).TrimEnd('/');
            var route = requestDto.GetType().GetCustomAttributes<RouteAttribute>(true)
                .FirstOrDefault(r => string.IsNullOrEmpty(r.Verbs) || r.Verbs.Split(',').Any(v => string.Equals(v.Trim(), verb, StringComparison.OrdinalIgnoreCase)));
            if (route != null && !route.Path.Contains("{"))
                return baseUri + "/" + route.Path.TrimStart('/');
            return baseUri + "/json/reply/" + requestDto.GetType().Name;
        }

        private void ApplyHeaders(HttpRequestMessage request)
        {
            foreach (var header in Headers)
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (!string.IsNullOrEmpty(BearerToken))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", BearerToken);
            request.Headers.Accept.ParseAdd(MimeTypes.Json);
        }

        private static async Task<TResponse> ReadResponseAsync<TResponse>(HttpResponseMessage response, CancellationToken token)
        {
            if (!response.IsSuccessStatusCode)
            {
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                ResponseStatus status = null;
                try
                {
                    status = JsonSerializer.DeserializeFromString<ErrorResponse>(body)?.ResponseStatus;
                }
                catch (Exception)
                {
                    // Not a ServiceStack error body.
                }
                throw new WebServiceException(status?.Message ?? response.ReasonPhrase)
                {
                    StatusCode = (int)response.StatusCode,
                    StatusDescription = response.ReasonPhrase,
                    ResponseBody = body,
                    ResponseStatus = status,
                };
            }

            if (typeof(TResponse) == typeof(Stream))
            {
                var copy = new MemoryStream();
                await response.Content.CopyToAsync(copy).ConfigureAwait(false);
                copy.Position = 0;
                return (TResponse)(object)copy;
            }
            if (typeof(TResponse) == typeof(byte[]))
                return (TResponse)(object)await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (typeof(TResponse) == typeof(string))
                return (TResponse)(object)text;
            return string.IsNullOrEmpty(text) ? default : JsonSerializer.DeserializeFromString<TResponse>(text);
        }

        public async Task<TResponse> SendAsync<TResponse>(string httpMethod, object requestDto, CancellationToken token = default)
        {
            using var request = new HttpRequestMessage(new HttpMethod(httpMethod), ResolveUrl(httpMethod, requestDto));
            ApplyHeaders(request);
            if (httpMethod != "GET" && httpMethod != "DELETE")
                request.Content = new StringContent(JsonSerializer.SerializeToString(requestDto, requestDto.GetType()), Encoding.UTF8, MimeTypes.Json);
            using var response = await GetHttpClient().SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
            return await ReadResponseAsync<TResponse>(response, token).ConfigureAwait(false);
        }

        public Task<TResponse> PostAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default) => SendAsync<TResponse>("POST", requestDto, token);

        public Task<TResponse> GetAsync<TResponse>(IReturn<TResponse> requestDto, CancellationToken token = default) => SendAsync<TResponse>("GET", requestDto, token);

        /// <summary>Posts the files as multipart/form-data, with the request DTO's properties as form fields.</summary>
        public async Task<TResponse> PostFilesWithRequestAsync<TResponse>(object request, IEnumerable<UploadFile> files, CancellationToken token = default)
        {
            using var content = new MultipartFormDataContent();
            foreach (var pair in request.ToObjectDictionary())
            {
                if (pair.Value == null)
                    continue;
                var value = pair.Value is string text ? text : pair.Value.GetType().IsValueType ? pair.Value.ToString() : pair.Value.ToJsv();
                content.Add(new StringContent(value), pair.Key);
            }
            var index = 0;
            foreach (var file in files)
            {
                var fileContent = new StreamContent(file.Stream);
                if (!string.IsNullOrEmpty(file.ContentType))
                    fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
                content.Add(fileContent, file.FieldName ?? "upload" + index, file.FileName ?? "file" + index);
                index++;
            }

            using var message = new HttpRequestMessage(HttpMethod.Post, ResolveUrl("POST", request)) { Content = content };
            ApplyHeaders(message);
            using var response = await GetHttpClient().SendAsync(message, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
            return await ReadResponseAsync<TResponse>(response, token).ConfigureAwait(false);
        }

        public void Dispose() => httpClient?.Dispose();
    }
}

// Stand-in for Microsoft Graph's client, request and request-builder bases (3.x request-builder API; see the csproj).
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
    public interface IBaseClient
    {
        string BaseUrl { get; }
        IAuthenticationProvider AuthenticationProvider { get; }
        IHttpProvider HttpProvider { get; }
    }

    /// <summary>Builds the URL of a Graph resource, segment by segment.</summary>
    public abstract class BaseRequestBuilder
    {
        protected BaseRequestBuilder(string requestUrl, IBaseClient client)
        {
            RequestUrl = requestUrl;
            Client = client;
        }

        public IBaseClient Client { get; }

        public string RequestUrl { get; }

        public string AppendSegmentToRequestUrl(string urlSegment) => RequestUrl + "/" + urlSegment;
    }

    /// <summary>One HTTP request to a Graph resource: authenticated, JSON in and out.</summary>
    public class BaseRequest
    {
        public BaseRequest(string requestUrl, IBaseClient client)
        {
            RequestUrl = requestUrl;
            Client = client;
        }

        public IBaseClient Client { get; }

        public string RequestUrl { get; }

        public string Method { get; set; } = "GET";

        public string ContentType { get; set; } = "application/json";

        /// <summary>Extra headers of the request.</summary>
        public System.Collections.Generic.List<HeaderOption> Headers { get; } = new System.Collections.Generic.List<HeaderOption>();

        /// <summary>The request as an <see cref="HttpRequestMessage"/>; the client's HTTP provider authenticates it when sent.</summary>
        public HttpRequestMessage GetHttpRequestMessage()
        {
            var request = new HttpRequestMessage(new HttpMethod(Method), RequestUrl);
            foreach (var header in Headers)
                request.Headers.TryAddWithoutValidation(header.Name, header.Value);
            return request;
        }

        public async Task<T> SendAsync<T>(object serializableObject, CancellationToken cancellationToken, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            using (var response = await SendRequestAsync(serializableObject, cancellationToken, completionOption).ConfigureAwait(false))
            {
                if (response.Content == null)
                    return default;
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return Client.HttpProvider.Serializer.DeserializeObject<T>(body);
            }
        }

        public async Task SendAsync(object serializableObject, CancellationToken cancellationToken, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            using (await SendRequestAsync(serializableObject, cancellationToken, completionOption).ConfigureAwait(false))
            {
            }
        }

        /// <summary>The response body as a stream (the caller disposes it).</summary>
        public async Task<Stream> SendStreamRequestAsync(object serializableObject, CancellationToken cancellationToken, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            var response = await SendRequestAsync(serializableObject, cancellationToken, completionOption).ConfigureAwait(false);
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public async Task<HttpResponseMessage> SendRequestAsync(object serializableObject, CancellationToken cancellationToken, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            var request = GetHttpRequestMessage();
            if (serializableObject != null)
            {
                if (serializableObject is Stream stream)
                {
                    request.Content = new StreamContent(stream);
                    request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                }
                else
                {
                    request.Content = Client.HttpProvider.Serializer.SerializeAsJsonContent(serializableObject);
                }
            }
            return await Client.HttpProvider.SendAsync(request, completionOption, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>A request option sent as an HTTP header.</summary>
    public class HeaderOption
    {
        public HeaderOption(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    /// <summary>Lets the authentication provider add its credentials to every request the client sends.</summary>
    public class AuthenticationHandler : DelegatingHandler
    {
        public AuthenticationHandler(IAuthenticationProvider authenticationProvider, HttpMessageHandler innerHandler) : base(innerHandler)
        {
            AuthenticationProvider = authenticationProvider;
        }

        public IAuthenticationProvider AuthenticationProvider { get; }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (AuthenticationProvider != null)
                await AuthenticationProvider.AuthenticateRequestAsync(request).ConfigureAwait(false);
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>The entry point: the service's base URL, how requests are authenticated and sent.</summary>
    public partial class GraphServiceClient : IBaseClient
    {
        public GraphServiceClient(IAuthenticationProvider authenticationProvider, IHttpProvider httpProvider = null)
            : this("https://graph.microsoft.com/v1.0", authenticationProvider, httpProvider)
        {
        }

        public GraphServiceClient(string baseUrl, IAuthenticationProvider authenticationProvider, IHttpProvider httpProvider = null)
        {
            // A null base URL throws ArgumentNullException here and an empty one is accepted,
            // while the SDK's client throws a ServiceException for a missing URL; the BaseUrl
            // setter below also takes any value without checking or trimming it, unlike the SDK's.
            BaseUrl = (baseUrl ?? throw new ArgumentNullException(nameof(baseUrl))).TrimEnd('/');
            AuthenticationProvider = authenticationProvider;
            // The default provider built here has only the authentication handler, whereas the
            // SDK's default HTTP provider also adds its retry and redirect handlers, so a
            // throttled or failed request is not retried here.
            HttpProvider = httpProvider ?? new HttpProvider(new AuthenticationHandler(authenticationProvider, new HttpClientHandler()));
        }

        public string BaseUrl { get; set; }

        public IAuthenticationProvider AuthenticationProvider { get; set; }

        public IHttpProvider HttpProvider { get; }
    }
}

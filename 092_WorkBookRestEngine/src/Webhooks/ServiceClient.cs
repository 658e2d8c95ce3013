using System.IO;
using System.Net;
using System.Text;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.RestEngine.Webhooks.Interface;

namespace WorkBook.RestEngine.Webhooks
{
    /// <summary>
    /// The HTTP client that posts webhook events to a subscriber (EventServiceClientFactory builds one
    /// per subscription URL): the request body is the JSON of the event data, RequestFilter sets the
    /// headers, OnSerializeRequest sees the body bytes (to sign them) before they are sent. An error
    /// status comes back as WebServiceException with the status code and description.
    /// </summary>
    public class ServiceClient : IServiceClient
    {
        private readonly string baseUrl;

        public ServiceClient(string baseUrl)
        {
            // Throws on a URL that is not absolute, which the factory turns into no client.
            this.baseUrl = new Uri(baseUrl, UriKind.Absolute).ToString();
        }

        public TimeSpan? Timeout { get; set; }
        public Action<HttpWebRequest> RequestFilter { get; set; }
        public Action<HttpWebRequest, byte[], object> OnSerializeRequest { get; set; }
        public Action OnAuthenticationRequired { get; set; }
        public CookieContainer CookieContainer { get; set; }
        public string BearerToken { get; set; }

        public async Task<HttpWebResponse> PostAsync<TRequest>(string url, TRequest request)
        {
            try
            {
                return await SendAsync(url, request);
            }
            catch (WebServiceException ex) when (ex.StatusCode == (int)HttpStatusCode.Unauthorized && OnAuthenticationRequired != null)
            {
                // As ServiceStack's clients do: let the caller authenticate, then try once more.
                OnAuthenticationRequired();
                return await SendAsync(url, request);
            }
        }

        private async Task<HttpWebResponse> SendAsync<TRequest>(string url, TRequest request)
        {
            var requestUri = Uri.TryCreate(url, UriKind.Absolute, out var absolute)
                ? absolute
                : new Uri(new Uri(baseUrl), url);

#pragma warning disable SYSLIB0014 // the interface hands HttpWebRequest to its filters
            var httpRequest = (HttpWebRequest)WebRequest.Create(requestUri);
#pragma warning restore SYSLIB0014
            httpRequest.Method = "POST";
            httpRequest.ContentType = MimeTypes.Json;
            httpRequest.Accept = MimeTypes.Json;

            if (Timeout.HasValue)
            {
                httpRequest.Timeout = (int)Timeout.Value.TotalMilliseconds;
                httpRequest.ReadWriteTimeout = (int)Timeout.Value.TotalMilliseconds;
            }

            if (CookieContainer != null)
                httpRequest.CookieContainer = CookieContainer;

            if (!string.IsNullOrEmpty(BearerToken))
                httpRequest.Headers[HttpRequestHeader.Authorization] = "Bearer " + BearerToken;

            RequestFilter?.Invoke(httpRequest);

            var body = Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(request) ?? "null");
            OnSerializeRequest?.Invoke(httpRequest, body, request);

            httpRequest.ContentLength = body.Length;
            using (var requestStream = await httpRequest.GetRequestStreamAsync())
            {
                await requestStream.WriteAsync(body, 0, body.Length);
            }

            try
            {
                return (HttpWebResponse)await httpRequest.GetResponseAsync();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse errorResponse)
            {
                using (errorResponse)
                {
                    string responseBody;
                    using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                    {
                        responseBody = await reader.ReadToEndAsync();
                    }

                    throw new WebServiceException(errorResponse.StatusDescription, ex)
                    {
                        StatusCode = (int)errorResponse.StatusCode,
                        StatusDescription = errorResponse.StatusDescription,
                        ResponseBody = responseBody,
                    };
                }
            }
        }
    }
}

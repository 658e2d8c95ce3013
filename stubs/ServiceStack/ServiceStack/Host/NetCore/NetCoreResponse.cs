// Stand-in for ServiceStack's ServiceStack.Host.NetCore.NetCoreResponse, the IResponse over an
// ASP.NET Core HttpResponse (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using ServiceStack.Web;

namespace ServiceStack.Host.NetCore
{
    public class NetCoreResponse : IHttpResponse
    {
        private readonly HttpResponse response;

        public NetCoreResponse(IRequest request, HttpResponse response)
        {
            Request = request;
            this.response = response ?? throw new ArgumentNullException(nameof(response));
            Items = new Dictionary<string, object>();
        }

        public object OriginalResponse => response;

        public IRequest Request { get; }

        public int StatusCode
        {
            get => response.StatusCode;
            set
            {
                if (!response.HasStarted)
                    response.StatusCode = value;
            }
        }

        public string StatusDescription
        {
            get => response.HttpContext.Features.Get<IHttpResponseFeature>()?.ReasonPhrase;
            set
            {
                var feature = response.HttpContext.Features.Get<IHttpResponseFeature>();
                if (feature != null && !response.HasStarted)
                    feature.ReasonPhrase = value;
            }
        }

        public string ContentType
        {
            get => response.ContentType;
            set
            {
                if (!response.HasStarted)
                    response.ContentType = value;
            }
        }

        public void AddHeader(string name, string value)
        {
            if (response.HasStarted)
                return;
            if (string.Equals(name, HttpHeaders.ContentType, StringComparison.OrdinalIgnoreCase))
            {
                response.ContentType = value;
                return;
            }
            response.Headers.Append(name, value);
        }

        public void RemoveHeader(string name)
        {
            if (!response.HasStarted)
                response.Headers.Remove(name);
        }

        public string GetHeader(string name)
        {
            var value = response.Headers[name].ToString();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        public void Redirect(string url)
        {
            response.Redirect(url);
            End();
        }

        private BufferedResponseStream bufferedOutput;

        public bool UseBufferedStream { get; set; }

        public Stream OutputStream => UseBufferedStream ? bufferedOutput ??= new BufferedResponseStream(response.Body) : response.Body;

        public object Dto { get; set; }

        public bool IsClosed { get; private set; }

        public void Close()
        {
            CloseAsync().GetAwaiter().GetResult();
        }

        public async Task CloseAsync(CancellationToken token = default)
        {
            if (IsClosed)
                return;
            IsClosed = true;
            if (bufferedOutput != null)
                await bufferedOutput.FlushAsync(token).ConfigureAwait(false);
            await response.Body.FlushAsync(token).ConfigureAwait(false);
        }

        public void End()
        {
            IsClosed = true;
        }

        public void Flush() => response.Body.Flush();

        public Task FlushAsync(CancellationToken token = default) => response.Body.FlushAsync(token);

        public void SetContentLength(long contentLength)
        {
            if (!response.HasStarted)
                response.ContentLength = contentLength;
        }

        public bool KeepAlive { get; set; }

        public bool HasStarted => response.HasStarted;

        public Dictionary<string, object> Items { get; }

        public void SetCookie(Cookie cookie)
        {
            if (response.HasStarted)
                return;
            var options = new CookieOptions
            {
                Path = string.IsNullOrEmpty(cookie.Path) ? "/" : cookie.Path,
                HttpOnly = cookie.HttpOnly,
                Secure = cookie.Secure,
            };
            if (!string.IsNullOrEmpty(cookie.Domain))
                options.Domain = cookie.Domain;
            if (cookie.Expires != DateTime.MinValue)
                options.Expires = cookie.Expires;
            response.Cookies.Append(cookie.Name, cookie.Value, options);
        }

        public void ClearCookies()
        {
            if (!response.HasStarted)
                response.Headers.Remove("Set-Cookie");
        }
    }
}

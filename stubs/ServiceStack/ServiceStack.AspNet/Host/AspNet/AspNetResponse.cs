// Stand-in for ServiceStack's ServiceStack.Host.AspNet.AspNetResponse, the IResponse over an ASP.NET (System.Web)
// HttpResponse, in the .NET Framework build of the host (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using ServiceStack.Host.NetCore;
using ServiceStack.Web;

namespace ServiceStack.Host.AspNet
{
    public class AspNetResponse : IHttpResponse
    {
        private readonly HttpResponseBase response;
        private BufferedResponseStream bufferedOutput;

        public AspNetResponse(IRequest request, HttpResponseBase response)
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
                if (!response.HeadersWritten)
                    response.StatusCode = value;
            }
        }

        public string StatusDescription
        {
            get => response.StatusDescription;
            set
            {
                if (!response.HeadersWritten)
                    response.StatusDescription = value;
            }
        }

        public string ContentType
        {
            get => response.ContentType;
            set
            {
                if (!response.HeadersWritten)
                    response.ContentType = value;
            }
        }

        public void AddHeader(string name, string value)
        {
            if (response.HeadersWritten)
                return;
            if (string.Equals(name, HttpHeaders.ContentType, StringComparison.OrdinalIgnoreCase))
            {
                response.ContentType = value;
                return;
            }
            response.AppendHeader(name, value);
        }

        public void RemoveHeader(string name)
        {
            if (!response.HeadersWritten)
                response.Headers.Remove(name);
        }

        public string GetHeader(string name)
        {
            var value = response.Headers[name];
            return string.IsNullOrEmpty(value) ? null : value;
        }

        public void Redirect(string url)
        {
            response.Redirect(url, false);
            End();
        }

        public bool UseBufferedStream { get; set; }

        public Stream OutputStream => UseBufferedStream ? bufferedOutput ?? (bufferedOutput = new BufferedResponseStream(response.OutputStream)) : response.OutputStream;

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
            response.Flush();
        }

        public void End()
        {
            IsClosed = true;
        }

        public void Flush() => response.Flush();

        public Task FlushAsync(CancellationToken token = default)
        {
            response.Flush();
            return Task.CompletedTask;
        }

        public void SetContentLength(long contentLength)
        {
            if (!response.HeadersWritten)
                response.AppendHeader(HttpHeaders.ContentLength, contentLength.ToString());
        }

        public bool KeepAlive { get; set; }

        public bool HasStarted => response.HeadersWritten;

        public Dictionary<string, object> Items { get; }

        public void SetCookie(Cookie cookie)
        {
            if (response.HeadersWritten)
                return;
            var httpCookie = new HttpCookie(cookie.Name, cookie.Value)
            {
                Path = string.IsNullOrEmpty(cookie.Path) ? "/" : cookie.Path,
                HttpOnly = cookie.HttpOnly,
                Secure = cookie.Secure,
            };
            if (!string.IsNullOrEmpty(cookie.Domain))
                httpCookie.Domain = cookie.Domain;
            if (cookie.Expires != DateTime.MinValue)
                httpCookie.Expires = cookie.Expires;
            response.Cookies.Add(httpCookie);
        }

        public void ClearCookies()
        {
            if (!response.HeadersWritten)
                response.Cookies.Clear();
        }
    }
}

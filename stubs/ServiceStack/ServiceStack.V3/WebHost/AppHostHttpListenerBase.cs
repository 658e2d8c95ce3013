// Stand-in for ServiceStack v3's self-hosted app host ServiceStack.WebHost.Endpoints.AppHostHttpListenerBase (no registry
// serves ServiceStack): the app host of AppHostBase served by an HttpListener instead of ASP.NET (Init, Start(url), Stop).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Web;

namespace ServiceStack.WebHost.Endpoints
{
    using ServiceStack.ServiceHost;

    /// <summary>
    /// An app host that listens on a URL itself: each request under the URL goes through the same routing, filters,
    /// services and response writing as the ASP.NET handler (ServiceStackHandler) does.
    /// </summary>
    public abstract class AppHostHttpListenerBase : AppHostBase
    {
        private HttpListener listener;
        private string basePath;

        protected AppHostHttpListenerBase(string serviceName, params Assembly[] assembliesWithServices)
            : base(serviceName, assembliesWithServices)
        {
        }

        /// <summary>Listens on the URL prefix (e.g. "http://*:1337/") and serves its requests until Stop.</summary>
        public virtual void Start(string urlBase)
        {
            if (Instance != this)
            {
                throw new InvalidOperationException("Init must be called before Start.");
            }
            basePath = "/" + GetPrefixPath(urlBase).Trim('/');
            listener = new HttpListener();
            listener.Prefixes.Add(urlBase);
            listener.Start();
            listener.BeginGetContext(OnContext, listener);
        }

        /// <summary>Stops listening and frees the address.</summary>
        public virtual void Stop()
        {
            var current = listener;
            listener = null;
            if (current != null && current.IsListening)
            {
                current.Stop();
                current.Close();
            }
        }

        public override void Dispose()
        {
            Stop();
            base.Dispose();
        }

        private void OnContext(IAsyncResult result)
        {
            var current = (HttpListener)result.AsyncState;
            HttpListenerContext context;
            try
            {
                context = current.EndGetContext(result);
            }
            catch (HttpListenerException)
            {
                return; // stopped
            }
            catch (ObjectDisposedException)
            {
                return; // stopped
            }
            if (current.IsListening)
            {
                current.BeginGetContext(OnContext, current);
            }
            ProcessRequest(context);
        }

        private void ProcessRequest(HttpListenerContext context)
        {
            var res = new ListenerHttpResponse(context.Response);
            try
            {
                var pathInfo = GetPathInfo(context.Request.Url.AbsolutePath);
                var req = new ListenerHttpRequest(context.Request, pathInfo);
                var format = ServiceStackHandler.GetFormat(ref pathInfo, req);
                if (pathInfo.Trim('/').Length == 0 && !string.IsNullOrEmpty(Config.MetadataRedirectPath))
                {
                    context.Response.Redirect(basePath.TrimEnd('/') + "/" + Config.MetadataRedirectPath.TrimStart('/'));
                    res.End();
                    return;
                }

                ServiceStackHandler.Dispatch(this, req, res, pathInfo, format);
            }
            catch (Exception)
            {
                // An exception thrown here outside Dispatch only sets status 500 and closes the
                // response with an empty body in this stub, whereas ServiceStack writes the error
                // back as a serialized error response.
                if (!res.IsClosed)
                {
                    res.StatusCode = 500;
                }
            }
            finally
            {
                if (!res.IsClosed)
                {
                    res.End();
                }
            }
        }

        /// <summary>The path of the request below the listening URL and below the handler path of the config.</summary>
        private string GetPathInfo(string absolutePath)
        {
            var path = absolutePath;
            if (basePath.Length > 1 && path.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                path = path.Substring(basePath.Length);
            }
            var handlerPath = Config.ServiceStackHandlerFactoryPath;
            if (!string.IsNullOrEmpty(handlerPath))
            {
                var prefix = "/" + handlerPath.Trim('/');
                if (path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    path = path.Substring(prefix.Length);
                }
            }
            return path;
        }

        /// <summary>The path part of an HttpListener prefix; its host may be a wildcard (* or +), which Uri does not take.</summary>
        private static string GetPrefixPath(string urlBase)
        {
            var schemeEnd = urlBase.IndexOf("://", StringComparison.Ordinal);
            var pathStart = urlBase.IndexOf('/', schemeEnd < 0 ? 0 : schemeEnd + 3);
            return pathStart < 0 ? "/" : urlBase.Substring(pathStart);
        }
    }

    /// <summary>IHttpRequest over an HttpListener request.</summary>
    internal sealed class ListenerHttpRequest : IHttpRequest
    {
        private readonly HttpListenerRequest request;
        private readonly string pathInfo;
        private string rawBody;
        private NameValueCollection formData;

        public ListenerHttpRequest(HttpListenerRequest request, string pathInfo)
        {
            this.request = request;
            this.pathInfo = pathInfo;
            Items = new Dictionary<string, object>();
        }

        public object OriginalRequest { get { return request; } }
        public string HttpMethod { get { return request.HttpMethod; } }
        public string PathInfo { get { return pathInfo; } }
        public string RawUrl { get { return request.RawUrl; } }
        public string AbsoluteUri { get { return request.Url.AbsoluteUri; } }
        public string ContentType { get { return request.ContentType; } }
        public string UserHostAddress { get { return request.RemoteEndPoint != null ? request.RemoteEndPoint.Address.ToString() : null; } }
        public NameValueCollection Headers { get { return request.Headers; } }
        public NameValueCollection QueryString { get { return request.QueryString; } }
        public Stream InputStream { get { return request.InputStream; } }
        public Dictionary<string, object> Items { get; private set; }

        /// <summary>The fields of a form-encoded body (HttpListener does not parse them itself).</summary>
        public NameValueCollection FormData
        {
            get
            {
                if (formData == null)
                {
                    var contentType = request.ContentType ?? string.Empty;
                    formData = contentType.IndexOf("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase) >= 0
                        ? HttpUtility.ParseQueryString(GetRawBody(), request.ContentEncoding ?? Encoding.UTF8)
                        : new NameValueCollection();
                }
                return formData;
            }
        }

        public string GetRawBody()
        {
            if (rawBody == null)
            {
                using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                {
                    rawBody = reader.ReadToEnd();
                }
            }
            return rawBody;
        }
    }

    /// <summary>IHttpResponse over an HttpListener response.</summary>
    internal sealed class ListenerHttpResponse : IHttpResponse
    {
        private readonly HttpListenerResponse response;

        public ListenerHttpResponse(HttpListenerResponse response)
        {
            this.response = response;
        }

        public object OriginalResponse { get { return response; } }
        public int StatusCode { get { return response.StatusCode; } set { response.StatusCode = value; } }
        public string StatusDescription { get { return response.StatusDescription; } set { response.StatusDescription = value; } }
        public string ContentType { get { return response.ContentType; } set { response.ContentType = value; } }
        public Stream OutputStream { get { return response.OutputStream; } }
        public bool IsClosed { get; private set; }

        public void AddHeader(string name, string value)
        {
            response.AddHeader(name, value);
        }

        public void Write(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Flush()
        {
            response.OutputStream.Flush();
        }

        /// <summary>Ends the response: sends it and closes the connection's response.</summary>
        public void End()
        {
            if (IsClosed)
            {
                return;
            }
            IsClosed = true;
            try
            {
                response.Close();
            }
            catch (HttpListenerException)
            {
                // the client went away
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}

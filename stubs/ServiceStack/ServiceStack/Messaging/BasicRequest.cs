// Stand-in for ServiceStack's BasicRequest / BasicResponse: the request of a message or an
// in-process call, with no HTTP connection behind it (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Configuration;
using ServiceStack.Messaging;
using ServiceStack.Web;

namespace ServiceStack.Host
{
    public class BasicRequest : IRequest, IHasResolver
    {
        public BasicRequest(object requestDto, RequestAttributes requestAttributes = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue)
            : this(ServiceStack.Messaging.Message.Create(requestDto ?? new object()), requestAttributes)
        {
            Dto = requestDto;
        }

        public BasicRequest(IMessage message = null, RequestAttributes requestAttributes = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue)
        {
            Message = message ?? new Message();
            Dto = message?.Body;
            RequestAttributes = requestAttributes;
            Headers = new NameValueCollection();
            QueryString = new NameValueCollection();
            FormData = new NameValueCollection();
            Items = new Dictionary<string, object>();
            Cookies = new Dictionary<string, Cookie>();
            Files = new IHttpFile[0];
            Verb = "POST";
            PathInfo = "/";
            Response = new BasicResponse(this);
            if (Message.Meta != null)
            {
                foreach (var entry in Message.Meta)
                    Headers[entry.Key] = entry.Value;
            }
        }

        public IMessage Message { get; set; }

        public object OriginalRequest => Message;

        public IResponse Response { get; set; }

        public string OperationName { get; set; }

        public string Verb { get; set; }

        public string ContentType { get; set; } = MimeTypes.Json;

        public bool IsLocal => true;

        public string UserAgent { get; set; }

        public IDictionary<string, Cookie> Cookies { get; set; }

        public string ResponseContentType { get; set; } = MimeTypes.Json;

        public bool HasExplicitResponseContentType { get; set; }

        public Dictionary<string, object> Items { get; set; }

        public NameValueCollection Headers { get; set; }

        public NameValueCollection QueryString { get; set; }

        public NameValueCollection FormData { get; set; }

        public bool UseBufferedStream { get; set; }

        public string GetRawBody() => Dto == null ? string.Empty : ServiceStack.Text.JsonSerializer.SerializeToString(Dto);

        public Task<string> GetRawBodyAsync() => Task.FromResult(GetRawBody());

        public string RawUrl { get; set; }

        public string AbsoluteUri { get; set; } = "mq://" + Environment.MachineName + "/";

        public string UserHostAddress { get; set; }

        public string RemoteIp { get; set; }

        public string Authorization => Headers["Authorization"];

        public bool IsSecureConnection { get; set; }

        public string[] AcceptTypes { get; set; } = new string[0];

        public string PathInfo { get; set; }

        public string OriginalPathInfo => PathInfo;

        public Stream InputStream => new MemoryStream(Encoding.UTF8.GetBytes(GetRawBody()));

        public long ContentLength => GetRawBody().Length;

        public IHttpFile[] Files { get; set; }

        public Uri UrlReferrer => null;

        public object Dto { get; set; }

        public RequestAttributes RequestAttributes { get; set; }

        public IResolver Resolver { get; set; }

        public T TryResolve<T>() => Resolver != null ? Resolver.TryResolve<T>() : HostContext.TryResolve<T>();

        /// <summary>The same request for another DTO (headers, items and cookies shared).</summary>
        public BasicRequest PopulateWith(IRequest request)
        {
            Headers = request.Headers;
            Cookies = request.Cookies;
            Items = request.Items;
            UserAgent = request.UserAgent;
            RemoteIp = request.RemoteIp;
            UserHostAddress = request.UserHostAddress;
            IsSecureConnection = request.IsSecureConnection;
            AcceptTypes = request.AcceptTypes;
            PathInfo = request.PathInfo;
            AbsoluteUri = request.AbsoluteUri;
            return this;
        }
    }

    /// <summary>Where a resolver comes from.</summary>
    public interface IHasResolver
    {
        IResolver Resolver { get; }
    }

    /// <summary>The response of a BasicRequest: kept in memory.</summary>
    public class BasicResponse : IHttpResponse
    {
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private MemoryStream body = new MemoryStream();

        public BasicResponse(BasicRequest requestContext)
        {
            Request = requestContext;
            Items = new Dictionary<string, object>();
            Cookies = new List<Cookie>();
        }

        public object OriginalResponse => null;

        public IRequest Request { get; }

        public int StatusCode { get; set; } = 200;

        public string StatusDescription { get; set; }

        public string ContentType { get; set; } = MimeTypes.Json;

        public List<Cookie> Cookies { get; }

        public void AddHeader(string name, string value) => headers[name] = value;

        public void RemoveHeader(string name) => headers.Remove(name);

        public string GetHeader(string name) => headers.TryGetValue(name, out var value) ? value : null;

        public void Redirect(string url)
        {
            StatusCode = (int)HttpStatusCode.Redirect;
            AddHeader("Location", url);
        }

        public Stream OutputStream => body;

        /// <summary>The body is always kept in memory here.</summary>
        public bool UseBufferedStream { get; set; }

        public object Dto { get; set; }

        public void Close() => IsClosed = true;

        public Task CloseAsync(CancellationToken token = default)
        {
            Close();
            return Task.CompletedTask;
        }

        public void End() => IsClosed = true;

        public void Flush()
        {
        }

        public Task FlushAsync(CancellationToken token = default) => Task.CompletedTask;

        public bool IsClosed { get; private set; }

        public void SetContentLength(long contentLength)
        {
        }

        public bool KeepAlive { get; set; }

        public bool HasStarted => false;

        public Dictionary<string, object> Items { get; }

        public void SetCookie(Cookie cookie) => Cookies.Add(cookie);

        public void ClearCookies() => Cookies.Clear();
    }
}

// Stand-in for ServiceStack's ServiceStack.Web.IRequest (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using ServiceStack.Configuration;

namespace ServiceStack.Web
{
    /// <summary>The HTTP request as the services and filters see it.</summary>
    public interface IRequest : IResolver
    {
        /// <summary>The host's own request object (an ASP.NET Core HttpRequest).</summary>
        object OriginalRequest { get; }

        IResponse Response { get; }

        /// <summary>Name of the request DTO type of the matched operation.</summary>
        string OperationName { get; set; }

        /// <summary>The HTTP method, upper case (GET, POST, ...).</summary>
        string Verb { get; }

        string ContentType { get; }

        bool IsLocal { get; }

        string UserAgent { get; }

        IDictionary<string, Cookie> Cookies { get; }

        /// <summary>The content type the response is written with.</summary>
        string ResponseContentType { get; set; }

        bool HasExplicitResponseContentType { get; }

        /// <summary>Per-request bag of values that filters and services share.</summary>
        Dictionary<string, object> Items { get; }

        NameValueCollection Headers { get; }

        NameValueCollection QueryString { get; }

        NameValueCollection FormData { get; }

        /// <summary>When set, the body is buffered so that it can be read more than once.</summary>
        bool UseBufferedStream { get; set; }

        string GetRawBody();

        Task<string> GetRawBodyAsync();

        string RawUrl { get; }

        string AbsoluteUri { get; }

        string UserHostAddress { get; }

        string RemoteIp { get; }

        string Authorization { get; }

        bool IsSecureConnection { get; }

        string[] AcceptTypes { get; }

        /// <summary>The path below the host's base path, e.g. "/jobs/1".</summary>
        string PathInfo { get; }

        string OriginalPathInfo { get; }

        Stream InputStream { get; }

        long ContentLength { get; }

        IHttpFile[] Files { get; }

        Uri UrlReferrer { get; }

        /// <summary>The request DTO, once it is bound.</summary>
        object Dto { get; set; }

        /// <summary>Where the request came from and how it was sent (network, security, verb, format, endpoint).</summary>
        RequestAttributes RequestAttributes { get; set; }
    }
}

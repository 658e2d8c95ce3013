// Stand-in for ComponentSpace SAML's HTTP abstractions and caches (no registry serves ComponentSpace SAML).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Primitives;

namespace ComponentSpace.Saml2.Bindings
{
    public interface IHttpRequest
    {
        bool IsHttps { get; }
        string Protocol { get; }
        string Method { get; }
        string Host { get; }
        int? Port { get; }
        string PathBase { get; }
        string Path { get; }
        string QueryString { get; }
        IDictionary<string, StringValues> Query { get; }
        IDictionary<string, StringValues> Headers { get; }
        IDictionary<string, string> Cookies { get; }
        IDictionary<string, StringValues> Form { get; }
        string ContentType { get; }
        long? ContentLength { get; }
        Stream Body { get; }
    }

    public interface IHttpResponse
    {
        string ContentType { get; set; }
        Stream Body { get; }
        void AddCookie(string cookieName, string cookieValue, CookieOptions cookieOptions);
        void AddHeader(string headerName, string headerValue);
        void AddHeader(string headerName, StringValues headerValues);
        void Redirect(string url);
    }

    public class CookieOptions
    {
        public string Domain { get; set; }
        public string Path { get; set; } = "/";
        public DateTimeOffset? Expires { get; set; }
        public bool HttpOnly { get; set; }
        public bool Secure { get; set; }
    }
}

namespace ComponentSpace.Saml2.Cache
{
    public interface IArtifactCache
    {
        Task AddAsync(string artifact, string artifactState, DateTime expirationDateTime);
        Task<string> RemoveAsync(string artifact);
    }

    /// <summary>IDs of received messages/assertions, for replay detection.</summary>
    public interface IIDCache
    {
        /// <summary>Adds the ID; true when it was already there (a replay).</summary>
        Task<bool> AddAsync(string id, DateTime expirationDateTime);
        Task RemoveAsync(string id);
    }
}

namespace ComponentSpace.Saml2.Session
{
    /// <summary>Per-user storage of the SSO state between sending the request and receiving the response.</summary>
    public interface ISsoSessionStore
    {
        string SessionID { get; }
        Task<T> LoadAsync<T>();
        Task SaveAsync(object ssoSession);
        Task RefreshAsync<T>();
        Task RemoveAsync<T>();
    }
}

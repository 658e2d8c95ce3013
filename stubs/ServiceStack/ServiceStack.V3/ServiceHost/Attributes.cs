// Stand-in for ServiceStack v3's routing and filter contracts in ServiceStack.ServiceHost (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ServiceStack.ServiceHost
{
    /// <summary>The HTTP verbs a filter applies to.</summary>
    [Flags]
    public enum ApplyTo
    {
        None = 0,
        Get = 1 << 0,
        Post = 1 << 1,
        Put = 1 << 2,
        Delete = 1 << 3,
        Patch = 1 << 4,
        Options = 1 << 5,
        Head = 1 << 6,
        All = int.MaxValue,
    }

    /// <summary>A route of a request DTO: a path with {Property} placeholders and the verbs it answers.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RestServiceAttribute : Attribute
    {
        public RestServiceAttribute(string path)
            : this(path, null)
        {
        }

        public RestServiceAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }

        /// <summary>Comma-separated verbs; null or empty for every verb.</summary>
        public string Verbs { get; set; }

        public bool AllowsVerb(string httpMethod)
        {
            return string.IsNullOrWhiteSpace(Verbs)
                || Verbs.Split(',').Any(v => string.Equals(v.Trim(), httpMethod, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>A filter that runs before the service.</summary>
    public interface IHasRequestFilter
    {
        int Priority { get; }
        void RequestFilter(IHttpRequest req, IHttpResponse res, object requestDto);
    }

    /// <summary>Reads HTTP Basic credentials.</summary>
    public static class HttpRequestAuthentication
    {
        /// <summary>User name and password of a Basic Authorization header, or null when the request has none.</summary>
        public static KeyValuePair<string, string>? GetBasicAuthUserAndPassword(IHttpRequest httpReq)
        {
            var header = httpReq.Headers["Authorization"];
            if (string.IsNullOrEmpty(header) || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string decoded;
            try
            {
                decoded = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            var colon = decoded.IndexOf(':');
            if (colon < 0)
            {
                return null;
            }
            return new KeyValuePair<string, string>(decoded.Substring(0, colon), decoded.Substring(colon + 1));
        }
    }
}

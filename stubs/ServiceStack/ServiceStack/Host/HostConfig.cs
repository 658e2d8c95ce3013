// Stand-in for ServiceStack's HostConfig (no registry serves ServiceStack).
using System;
using System.Collections.Generic;

namespace ServiceStack
{
    /// <summary>How the host serves requests.</summary>
    public class HostConfig
    {
        public HostConfig()
        {
            EnableFeatures = Feature.All;
            DefaultContentType = MimeTypes.Json;
            AppendUtf8CharsetOnContentTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { MimeTypes.Json };
            GlobalResponseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "Vary", "Accept" },
                { "X-Powered-By", "ServiceStack" },
            };
            MapExceptionToStatusCode = new Dictionary<Type, int>();
            MetadataPath = "/metadata";
        }

        /// <summary>The public base URL of the service, when known.</summary>
        public string WebHostUrl { get; set; }

        /// <summary>A path prefix all services are served under (e.g. "api"); empty serves at the root.</summary>
        public string HandlerFactoryPath { get; set; }

        public string DefaultContentType { get; set; }

        public Feature EnableFeatures { get; set; }

        public bool? StrictMode { get; set; }

        public bool EnableAccessRestrictions { get; set; }

        /// <summary>Content types (e.g. "JSON") that get "; charset=utf-8" appended.</summary>
        public HashSet<string> AppendUtf8CharsetOnContentTypes { get; set; }

        public bool AddRedirectParamsToQueryString { get; set; }

        public bool AllowJsonpRequests { get; set; }

        /// <summary>Headers added to every response.</summary>
        public Dictionary<string, string> GlobalResponseHeaders { get; set; }

        public bool UseSecureCookies { get; set; }

        public bool UseHttpOnlyCookies { get; set; } = true;

        /// <summary>Links the host makes use https even when the request came over http (behind a TLS proxy).</summary>
        public bool UseHttpsLinks { get; set; }

        /// <summary>When set, error responses carry the exception's stack trace.</summary>
        public bool DebugMode { get; set; }

        public bool ReturnsInnerException { get; set; } = true;

        /// <summary>HTTP status codes for exception types the host does not map itself.</summary>
        public Dictionary<Type, int> MapExceptionToStatusCode { get; set; }

        /// <summary>The path of the operations page.</summary>
        public string MetadataPath { get; set; }
    }

    public static class FeatureExtensions
    {
        public static Feature Remove(this Feature haystack, Feature needle) => haystack & ~needle;

        public static Feature Add(this Feature haystack, Feature needle) => haystack | needle;

        public static bool Has(this Feature haystack, Feature needle) => (haystack & needle) == needle;
    }
}

// Stand-in for ServiceStack's CorsFeature (no registry serves ServiceStack): the CORS headers of the
// whitelisted origins, and the answer to pre-flight OPTIONS requests.
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.Web;

namespace ServiceStack
{
    public class CorsFeature : IPlugin
    {
        public const string DefaultMethods = "GET, POST, PUT, DELETE, PATCH, OPTIONS";
        public const string DefaultHeaders = "Content-Type";

        private readonly HashSet<string> allowOriginWhitelist;

        public CorsFeature(string allowedOrigins = "*", string allowedMethods = DefaultMethods, string allowedHeaders = DefaultHeaders,
            bool allowCredentials = false, string exposeHeaders = null, int? maxAge = null)
        {
            AllowedOrigins = allowedOrigins;
            AllowedMethods = allowedMethods;
            AllowedHeaders = allowedHeaders;
            AllowCredentials = allowCredentials;
            ExposeHeaders = exposeHeaders;
            MaxAge = maxAge;
        }

        public CorsFeature(ICollection<string> allowOriginWhitelist, string allowedMethods = DefaultMethods, string allowedHeaders = DefaultHeaders,
            bool allowCredentials = false, string exposeHeaders = null, int? maxAge = null)
            : this((string)null, allowedMethods, allowedHeaders, allowCredentials, exposeHeaders, maxAge)
        {
            this.allowOriginWhitelist = new HashSet<string>(
                (allowOriginWhitelist ?? new string[0]).Select(o => o?.Trim()).Where(o => !string.IsNullOrEmpty(o)),
                StringComparer.OrdinalIgnoreCase);
        }

        public string AllowedOrigins { get; }

        public string AllowedMethods { get; }

        public string AllowedHeaders { get; }

        public bool AllowCredentials { get; }

        public string ExposeHeaders { get; }

        public int? MaxAge { get; }

        /// <summary>Pre-flight OPTIONS requests are answered here (200, no body).</summary>
        public bool AutoHandleOptionsRequests { get; set; } = true;

        public void Register(IAppHost appHost)
        {
            appHost.PreRequestFilters.Add((req, res) =>
            {
                var origin = req.GetHeader("Origin");
                if (allowOriginWhitelist != null)
                {
                    // An origin outside the whitelist, or a missing Origin header, ends this
                    // filter, so no credentials or expose headers are added and an OPTIONS request
                    // is not ended. ServiceStack's CorsFeature still adds its global headers, and
                    // it ends OPTIONS requests in a separate filter.
                    if (origin == null || !allowOriginWhitelist.Contains(origin))
                        return;
                    res.AddHeader("Access-Control-Allow-Origin", origin);
                    res.AddHeader("Vary", "Origin");
                }
                else if (!string.IsNullOrEmpty(AllowedOrigins))
                {
                    res.AddHeader("Access-Control-Allow-Origin", AllowedOrigins == "*" && AllowCredentials && origin != null ? origin : AllowedOrigins);
                }

                if (AllowCredentials)
                    res.AddHeader("Access-Control-Allow-Credentials", "true");
                if (!string.IsNullOrEmpty(ExposeHeaders))
                    res.AddHeader("Access-Control-Expose-Headers", ExposeHeaders);

                // Allow-Methods, Allow-Headers and Max-Age go only on OPTIONS responses in this
                // stub. ServiceStack's CorsFeature puts them on every response as global headers.
                if (string.Equals(req.Verb, "OPTIONS", StringComparison.OrdinalIgnoreCase))
                {
                    if (!string.IsNullOrEmpty(AllowedMethods))
                        res.AddHeader("Access-Control-Allow-Methods", AllowedMethods);
                    if (!string.IsNullOrEmpty(AllowedHeaders))
                        res.AddHeader("Access-Control-Allow-Headers", AllowedHeaders);
                    if (MaxAge.HasValue)
                        res.AddHeader("Access-Control-Max-Age", MaxAge.Value.ToString());
                    if (AutoHandleOptionsRequests)
                    {
                        res.StatusCode = 200;
                        res.End();
                    }
                }
            });
        }
    }
}

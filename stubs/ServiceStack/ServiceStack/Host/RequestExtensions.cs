// Stand-in for ServiceStack's IRequest extension methods (no registry serves ServiceStack).
using System;
using System.Linq;
using ServiceStack.Web;

namespace ServiceStack
{
    public static class RequestExtensions
    {
        /// <summary>True for a request a service made in-process (not one that came over HTTP).</summary>
        public static bool IsInProcessRequest(this IRequest httpReq) =>
            httpReq != null && (httpReq.RequestAttributes & RequestAttributes.InProcess) == RequestAttributes.InProcess;

        public static string GetHeader(this IRequest httpReq, string headerName) => httpReq?.Headers?[headerName];

        public static object GetItem(this IRequest httpReq, string key) =>
            httpReq != null && httpReq.Items.TryGetValue(key, out var value) ? value : null;

        public static void SetItem(this IRequest httpReq, string key, object value)
        {
            if (httpReq == null)
                return;
            if (value == null)
                httpReq.Items.Remove(key);
            else
                httpReq.Items[key] = value;
        }

        /// <summary>A value from the headers, the query string or the form, in that order.</summary>
        public static string GetParam(this IRequest httpReq, string name)
        {
            var value = httpReq.Headers[HttpHeaders.XParamOverridePrefix + name] ?? httpReq.Headers[name];
            if (value != null)
                return value;
            value = httpReq.QueryString[name];
            if (value != null)
                return value;
            return Host.RequestBinder.IsForm(httpReq.ContentType) ? httpReq.FormData[name] : null;
        }

        /// <summary>The scheme, host and application path base, e.g. "https://host/api".</summary>
        public static string GetApplicationUrl(this IRequest httpReq)
        {
            var uri = new Uri(httpReq.AbsoluteUri);
#if NETFRAMEWORK // (the .NET Framework build in ServiceStack.AspNet: the application path of System.Web)
            var pathBase = ((httpReq.OriginalRequest as System.Web.HttpRequest)?.ApplicationPath ?? string.Empty).TrimEnd('/');
#else
            var pathBase = (httpReq.OriginalRequest as Microsoft.AspNetCore.Http.HttpRequest)?.PathBase.Value ?? string.Empty;
#endif
            return $"{uri.Scheme}://{uri.Authority}{pathBase}";
        }

        /// <summary>The URL the host's services are served under: the application URL plus the HandlerFactoryPath.</summary>
        public static string GetBaseUrl(this IRequest httpReq)
        {
            var baseUrl = HostContext.Config?.WebHostUrl;
            if (string.IsNullOrEmpty(baseUrl))
            {
                baseUrl = httpReq.GetApplicationUrl();
                var handlerPath = HostContext.Config?.HandlerFactoryPath;
                if (!string.IsNullOrWhiteSpace(handlerPath))
                    baseUrl = baseUrl.TrimEnd('/') + "/" + handlerPath.Trim('/');
            }
            return baseUrl.TrimEnd('/');
        }

        /// <summary>The request's URL without its query string.</summary>
        public static string GetPathUrl(this IRequest httpReq)
        {
            var url = httpReq.AbsoluteUri;
            var queryIndex = url.IndexOf('?');
            return queryIndex >= 0 ? url.Substring(0, queryIndex) : url;
        }

        public static string GetUrlHostName(this IRequest httpReq) => new Uri(httpReq.AbsoluteUri).Host;

        /// <summary>The verb, or the one an X-Http-Method-Override header or query value asks for.</summary>
        public static string GetHttpMethodOverride(this IRequest httpReq)
        {
            var httpMethod = httpReq.Verb;
            if (httpMethod != "POST")
                return httpMethod;
            var overrideMethod = httpReq.Headers[HttpHeaders.XHttpMethodOverride] ?? httpReq.QueryString[HttpHeaders.XHttpMethodOverride];
            return string.IsNullOrEmpty(overrideMethod) ? httpMethod : overrideMethod.ToUpperInvariant();
        }
    }
}

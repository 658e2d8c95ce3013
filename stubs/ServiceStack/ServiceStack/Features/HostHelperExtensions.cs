// Stand-in for ServiceStack's request/response/container helper extensions that the services call
// (in-process requests, routes, ending a response, files, container shortcuts) (no registry serves
// ServiceStack).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Funq;
using ServiceStack.Host;
using ServiceStack.Web;

namespace ServiceStack
{
    public static class HostHelperExtensions
    {
        /// <summary>Marks the request as made in-process (a service calling services).</summary>
        public static void SetInProcessRequest(this IRequest req)
        {
            if (req == null)
                return;
            req.RequestAttributes |= RequestAttributes.InProcess;
        }

        /// <summary>Drops the in-process mark again.</summary>
        public static void ReleaseIfInProcessRequest(this IRequest req)
        {
            if (req == null)
                return;
            req.RequestAttributes &= ~RequestAttributes.InProcess;
        }

        /// <summary>The route the request came in by, or null (in-process and message requests have none).</summary>
        public static RestPath GetRoute(this IRequest req)
        {
            if (req?.Dto == null || req.PathInfo == null)
                return null;
            var controller = HostContext.AppHost?.ServiceController;
            var restPath = controller?.GetRestPathForRequest(req.Verb, req.PathInfo, out _);
            return restPath != null && restPath.RequestType == req.Dto.GetType() ? restPath : null;
        }

        /// <summary>The request DTO type of the operation the request is for.</summary>
        public static Type GetOperationType(this IRequest req)
        {
            if (req?.Dto != null)
                return req.Dto.GetType();
            return req?.OperationName == null ? null : HostContext.Metadata?.GetOperationType(req.OperationName);
        }

        /// <summary>The path of the request's absolute URL (without query).</summary>
        public static string GetAbsolutePath(this IRequest req)
        {
            var uri = req.AbsoluteUri;
            if (string.IsNullOrEmpty(uri))
                return req.PathInfo;
            return Uri.TryCreate(uri, UriKind.Absolute, out var parsed) ? parsed.AbsolutePath : uri.Split('?')[0];
        }

        /// <summary>True when links to the request should be https (a secure connection or an https proxy).</summary>
        public static bool UseHttps(this IRequest req) =>
            HostContext.Config?.UseHttpsLinks == true
            || req.IsSecureConnection
            || string.Equals(req.GetHeader("X-Forwarded-Proto"), "https", StringComparison.OrdinalIgnoreCase);

        /// <summary>The registered T (through the request's resolver); throws when none is registered.</summary>
        public static T Resolve<T>(this IRequest req)
        {
            var instance = req.TryResolve<T>();
            if (instance == null)
                throw new ResolutionException(typeof(T));
            return instance;
        }

        /// <summary>Ends the response: nothing after this is written.</summary>
        public static async Task EndRequestAsync(this IResponse httpRes, bool skipHeaders = false, Func<IResponse, Task> afterHeaders = null)
        {
            if (httpRes.IsClosed)
                return;
            if (afterHeaders != null)
                await afterHeaders(httpRes).ConfigureAwait(false);
            await httpRes.FlushAsync().ConfigureAwait(false);
            await httpRes.CloseAsync().ConfigureAwait(false);
            httpRes.End();
        }

        public static void EndRequest(this IResponse httpRes, bool skipHeaders = false) =>
            httpRes.EndRequestAsync(skipHeaders).GetAwaiter().GetResult();

        public static void EndHttpHandlerRequest(this IResponse httpRes, bool skipHeaders = false, bool skipClose = false, Action<IResponse> afterHeaders = null)
        {
            afterHeaders?.Invoke(httpRes);
            if (!skipClose && !httpRes.IsClosed)
                httpRes.Close();
            httpRes.End();
        }

        /// <summary>Copies the uploaded file to the stream.</summary>
        public static async Task WriteToAsync(this IHttpFile file, Stream stream, CancellationToken token = default)
        {
            var input = file.InputStream;
            if (input.CanSeek)
                input.Position = 0;
            await input.CopyToAsync(stream, 81920, token).ConfigureAwait(false);
        }

        public static void SaveTo(this IHttpFile file, string path)
        {
            using var output = File.Create(path);
            file.WriteToAsync(output).GetAwaiter().GetResult();
        }

        /// <summary>Sends the client to another URL.</summary>
        public static IHttpResult Redirect(this IServiceBase service, string redirect, string message = null) =>
            HttpResult.Redirect(redirect);

        public static bool IsMultiPartFormData(this IRequest req) =>
            req.ContentType != null && req.ContentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase);

        /// <summary>True when the client already has the entity tag (If-None-Match).</summary>
        public static bool ETagMatch(this IRequest req, string eTag)
        {
            if (string.IsNullOrEmpty(eTag))
                return false;
            var ifNoneMatch = req.GetHeader("If-None-Match");
            if (string.IsNullOrEmpty(ifNoneMatch))
                return false;
            return ifNoneMatch.Split(',').Select(t => t.Trim()).Any(t => t == "*" || t == eTag || t.TrimStart('W', '/') == eTag);
        }

        public static Container AddSingleton<TService, TImpl>(this Container container) where TImpl : TService
        {
            container.RegisterAutoWiredAs<TImpl, TService>().ReusedWithin(ReuseScope.Container);
            return container;
        }

        public static Container AddTransient<TService, TImpl>(this Container container) where TImpl : TService
        {
            container.RegisterAutoWiredAs<TImpl, TService>().ReusedWithin(ReuseScope.None);
            return container;
        }

        public static Container AddSingleton<T>(this Container container, T instance)
        {
            container.Register(instance);
            return container;
        }

        public static Container AddSingleton<T>(this Container container, Func<Container, T> factory)
        {
            container.Register(factory).ReusedWithin(ReuseScope.Container);
            return container;
        }

        public static Container AddTransient<T>(this Container container, Func<Container, T> factory)
        {
            container.Register(factory).ReusedWithin(ReuseScope.None);
            return container;
        }
    }
}

// Stand-in for ServiceStack's AppHostBase on ASP.NET (System.Web) and its HttpHandlerFactory, in the .NET Framework
// build of the host (no registry serves ServiceStack).
using System;
using System.Configuration;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using ServiceStack.Host.AspNet;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>
    /// The host that serves its services inside an ASP.NET application: Global.asax builds and initializes it, and
    /// the web.config maps the service paths to <see cref="HttpHandlerFactory"/>.
    /// </summary>
    public abstract class AppHostBase : ServiceStackHost
    {
        protected AppHostBase(string serviceName, params Assembly[] assembliesWithServices)
            : base(serviceName, assembliesWithServices)
        {
            if (AppSettings == null)
                AppSettings = new Configuration.AppSettings();
        }

        /// <summary>
        /// Serves the request when its path (below the application path and the host's HandlerFactoryPath) belongs
        /// to the host; returns false otherwise.
        /// </summary>
        public virtual Task<bool> ProcessRequest(HttpContextBase context)
        {
            var pathInfo = context.Request.AppRelativeCurrentExecutionFilePath?.TrimStart('~') ?? "/";
            pathInfo += context.Request.PathInfo;
            if (string.IsNullOrEmpty(pathInfo))
                pathInfo = "/";

            var handlerPath = Config.HandlerFactoryPath;
            if (!string.IsNullOrWhiteSpace(handlerPath))
            {
                var prefix = "/" + handlerPath.Trim('/');
                if (!pathInfo.Equals(prefix, StringComparison.OrdinalIgnoreCase)
                    && !pathInfo.StartsWith(prefix + "/", StringComparison.OrdinalIgnoreCase))
                    return Task.FromResult(false);
                pathInfo = pathInfo.Substring(prefix.Length);
                if (pathInfo.Length == 0)
                    pathInfo = "/";
            }

            var request = new AspNetRequest(context, null, pathInfo);
            return ProcessRequestAsync(request, request.HttpResponse);
        }

        /// <summary>
        /// The ASP.NET request being served (HttpContext.Current) where the host does not handle it itself, e.g. in
        /// Global.asax's Application_BeginRequest; its path is the application-relative one.
        /// </summary>
        public override IRequest TryGetCurrentRequest()
        {
            var context = HttpContext.Current;
            if (context == null)
                return null;
            var pathInfo = context.Request.AppRelativeCurrentExecutionFilePath?.TrimStart('~') + context.Request.PathInfo;
            return new AspNetRequest(new HttpContextWrapper(context), null, pathInfo);
        }
    }

    /// <summary>The handler that web.config maps to the host's paths; it hands each request to the host.</summary>
    public class HttpHandlerFactory : IHttpHandlerFactory
    {
        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated) =>
            new AppHostHttpHandler();

        public void ReleaseHandler(IHttpHandler handler)
        {
        }

        private sealed class AppHostHttpHandler : HttpTaskAsyncHandler
        {
            public override async Task ProcessRequestAsync(HttpContext context)
            {
                if (!(HostContext.AppHost is AppHostBase appHost))
                    throw new InvalidOperationException("ServiceStack: AppHost does not exist or has not been initialized.");
                var handled = await appHost.ProcessRequest(new HttpContextWrapper(context)).ConfigureAwait(false);
                if (!handled)
                {
                    context.Response.StatusCode = 404;
                    context.Response.StatusDescription = "Not Found";
                }
            }
        }
    }
}

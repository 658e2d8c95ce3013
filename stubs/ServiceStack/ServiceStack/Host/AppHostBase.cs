// Stand-in for ServiceStack's AppHostBase on ASP.NET Core and its UseServiceStack extension (no
// registry serves ServiceStack).
using System;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ServiceStack.Host.NetCore;

namespace ServiceStack
{
    /// <summary>The host that serves its services inside an ASP.NET Core application.</summary>
    public abstract class AppHostBase : ServiceStackHost
    {
        protected AppHostBase(string serviceName, params Assembly[] assembliesWithServices)
            : base(serviceName, assembliesWithServices)
        {
        }

        /// <summary>The ASP.NET Core application the host runs in (set by UseServiceStack).</summary>
        public IApplicationBuilder App { get; private set; }

        public IServiceProvider ApplicationServices => App?.ApplicationServices;

        /// <summary>Binds the host to the application: its settings and services become the host's.</summary>
        public virtual void Bind(IApplicationBuilder app)
        {
            App = app ?? throw new ArgumentNullException(nameof(app));
            Container.Adapter = new NetCoreContainerAdapter(app.ApplicationServices);
            // ServiceStack.Logging writes to the application's logger factory unless a factory was set.
            if (Logging.LogManager.LogFactory is Logging.NullLogFactory
                && app.ApplicationServices.GetService<Microsoft.Extensions.Logging.ILoggerFactory>() is { } loggerFactory)
                Logging.LogManager.LogFactory = new Logging.NetCoreLogFactory(loggerFactory);
            if (AppSettings == null)
            {
                var configuration = app.ApplicationServices.GetService<IConfiguration>();
                if (configuration != null)
                    AppSettings = new NetCoreAppSettings(configuration);
            }
        }

        /// <summary>
        /// The middleware: serves the request when its path (below the application's path base
        /// and the host's HandlerFactoryPath) belongs to the host, otherwise hands it on.
        /// </summary>
        public virtual async Task ProcessRequest(HttpContext context, Func<Task> next)
        {
            var pathInfo = context.Request.Path.Value;
            if (string.IsNullOrEmpty(pathInfo))
                pathInfo = "/";

            var handlerPath = Config.HandlerFactoryPath;
            if (!string.IsNullOrWhiteSpace(handlerPath))
            {
                var prefix = "/" + handlerPath.Trim('/');
                if (!pathInfo.Equals(prefix, StringComparison.OrdinalIgnoreCase)
                    && !pathInfo.StartsWith(prefix + "/", StringComparison.OrdinalIgnoreCase))
                {
                    await next().ConfigureAwait(false);
                    return;
                }
                pathInfo = pathInfo.Substring(prefix.Length);
                if (pathInfo.Length == 0)
                    pathInfo = "/";
            }

            var request = new NetCoreRequest(context, null, pathInfo);
            var handled = await ProcessRequestAsync(request, request.HttpResponse).ConfigureAwait(false);
            if (!handled)
                await next().ConfigureAwait(false);
        }
    }

    public static class AppHostBaseExtensions
    {
        /// <summary>Initializes the host and puts it into the application's request pipeline.</summary>
        public static IApplicationBuilder UseServiceStack(this IApplicationBuilder app, AppHostBase appHost)
        {
            if (appHost == null)
                throw new ArgumentNullException(nameof(appHost));

            appHost.Bind(app);
            appHost.Init();
            app.Use((context, next) => appHost.ProcessRequest(context, next));

            var lifetime = app.ApplicationServices.GetService<Microsoft.Extensions.Hosting.IHostApplicationLifetime>();
            lifetime?.ApplicationStopped.Register(appHost.Dispose);
            return app;
        }
    }
}

/*
 * Adds ASP.NET Core middleware that opens a logging scope for each request, built from the
 * request's activity. UseAgentLogScope registers a lambda that creates a new
 * UseAgentLogScopeMiddleware on every request, taking its logger from the request's service
 * provider. The middleware keeps the scope open while the rest of the pipeline runs and disposes
 * it afterwards.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Utility.Logging;

namespace WorkBook.RestService.Shared.AspNetCore
{
    public static class UseAgentLogScopeApplicationExtensions
    {
        public static WebApplication UseAgentLogScope(this WebApplication app)
        {
            app.Use(async (context, next) =>
            {
                var middleware = new UseAgentLogScopeMiddleware(context.RequestServices.GetRequiredService<ILogger<UseAgentLogScopeMiddleware>>());
                await middleware.Handle(context, next);
            });

            return app;
        }

        private class UseAgentLogScopeMiddleware
        {
            private readonly ILogger<UseAgentLogScopeMiddleware> _logger;

            internal UseAgentLogScopeMiddleware(ILogger<UseAgentLogScopeMiddleware> logger)
            {
                _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            }

            internal async Task Handle(HttpContext context, RequestDelegate next)
            {
                // GetRequiredFeature throws if the server has not registered IHttpActivityFeature,
                // so this middleware needs that feature.
                var httpActivityFeature = context.Features.GetRequiredFeature<IHttpActivityFeature>();
                using (BeginAgentLogScope(_logger, httpActivityFeature.Activity))
                {
                    await next(context);
                }
            }

            /// <summary>
            /// Returns an empty disposable instead of a scope in three cases: there is no activity,
            /// GetFromActivity finds nothing, or BeginScope returns null. The caller's using block
            /// therefore never receives null.
            /// </summary>
            private static IDisposable BeginAgentLogScope(ILogger logger, Activity activity)
            {
                if (activity is null)
                {
                    return DelegatingDisposable.Empty;
                }

                var agentLogScope = AgentLogScope.GetFromActivity(activity);

                if (agentLogScope is null)
                {
                    return DelegatingDisposable.Empty;
                }

                return logger.BeginScope(agentLogScope) ?? DelegatingDisposable.Empty;
            }
        }
    }
}

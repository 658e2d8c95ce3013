// Stand-in for ServiceStack's HostContext, the static access to the running host (no registry
// serves ServiceStack).
using System;
using System.Threading;
using Funq;
using ServiceStack.Configuration;
using ServiceStack.Host;
using ServiceStack.Web;

namespace ServiceStack
{
    public static class HostContext
    {
        private static readonly AsyncLocal<IRequest> currentRequest = new AsyncLocal<IRequest>();

        /// <summary>The initialized host of the process (null before Init).</summary>
        public static ServiceStackHost AppHost => ServiceStackHost.Instance;

        public static Container Container => AssertAppHost().Container;

        public static HostConfig Config => AppHost?.Config;

        public static ServiceMetadata Metadata => AppHost?.Metadata;

        public static IAppSettings AppSettings => AppHost?.AppSettings;

        public static ServiceController ServiceController => AssertAppHost().ServiceController;

        public static bool IsReady => AppHost?.IsReady == true;

        public static T Resolve<T>() => AssertAppHost().Resolve<T>();

        public static T GetPlugin<T>() where T : class, IPlugin => AppHost?.GetPlugin<T>();

        public static bool HasPlugin<T>() where T : class, IPlugin => AppHost?.HasPlugin<T>() == true;

        public static T TryResolve<T>() => AppHost != null ? AppHost.TryResolve<T>() : default;

        /// <summary>A service instance made and auto-wired by the container, bound to the request if given.</summary>
        public static T ResolveService<T>(IRequest request) where T : class
        {
            var service = (T)AssertAppHost().CreateServiceInstance(typeof(T));
            if (service is IRequiresRequest requiresRequest)
                requiresRequest.Request = request ?? GetCurrentRequest();
            return service;
        }

        public static T ResolveService<T>() where T : class => ResolveService<T>(GetCurrentRequest());

        /// <summary>The given service instance, bound to the request.</summary>
        public static T ResolveService<T>(IRequest request, T service)
        {
            if (service is IRequiresRequest requiresRequest)
                requiresRequest.Request = request;
            return service;
        }

        /// <summary>The request being served on this async flow, else the host platform's current request, or null.</summary>
        public static IRequest GetCurrentRequest() => currentRequest.Value ?? AppHost?.TryGetCurrentRequest();

        public static IRequest TryGetCurrentRequest() => GetCurrentRequest();

        internal static void SetCurrentRequest(IRequest request) => currentRequest.Value = request;

        public static ServiceStackHost AssertAppHost() =>
            ServiceStackHost.Instance ?? throw new InvalidOperationException("ServiceStack: AppHost does not exist or has not been initialized.");
    }
}

// Stand-in for ServiceStack's IAppHost (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Funq;
using ServiceStack.Configuration;
using ServiceStack.Host;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>What the plugins see of the host.</summary>
    public interface IAppHost : IResolver
    {
        Container Container { get; }

        List<IPlugin> Plugins { get; }

        HostConfig Config { get; }

        IAppSettings AppSettings { get; set; }

        ServiceMetadata Metadata { get; }

        ServiceRoutes Routes { get; }

        List<Action<IRequest, IResponse>> PreRequestFilters { get; }

        List<Action<IRequest, IResponse, object>> GlobalRequestFilters { get; }

        List<Func<IRequest, IResponse, object, Task>> GlobalRequestFiltersAsync { get; }

        List<Action<IRequest, IResponse, object>> GlobalResponseFilters { get; }

        List<Func<IRequest, IResponse, object, Task>> GlobalResponseFiltersAsync { get; }

        List<HandleServiceExceptionDelegate> ServiceExceptionHandlers { get; }

        List<HandleServiceExceptionAsyncDelegate> ServiceExceptionHandlersAsync { get; }

        List<HandleUncaughtExceptionDelegate> UncaughtExceptionHandlers { get; }

        List<Action<IAppHost>> AfterInitCallbacks { get; }

        /// <summary>Turn a bound request DTO into the one the service gets.</summary>
        List<Func<IRequest, object, Task<object>>> RequestConverters { get; }

        /// <summary>Turn a service's answer into the one that is written.</summary>
        List<Func<IRequest, object, Task<object>>> ResponseConverters { get; }

        List<Action<IAppHost>> OnDisposeCallbacks { get; }

        void Register<T>(T instance);

        void RegisterAs<T, TAs>() where T : TAs;

        /// <summary>Registers a service type; its routes come from its request DTOs' [Route] attributes and the given paths.</summary>
        void RegisterService(Type serviceType, params string[] atRestPaths);

        void LoadPlugin(params IPlugin[] plugins);

        T Resolve<T>();

        void Release(object instance);
    }

    public static class AppHostExtensions
    {
        public static Container GetContainer(this IAppHost appHost) => appHost.Container;

        public static void RegisterService<TService>(this IAppHost appHost, params string[] atRestPaths) =>
            appHost.RegisterService(typeof(TService), atRestPaths);
    }
}

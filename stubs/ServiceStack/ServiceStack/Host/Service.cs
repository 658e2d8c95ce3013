// Stand-in for ServiceStack's Service base class (no registry serves ServiceStack).
using System;
using System.Data;
using ServiceStack.Caching;
using ServiceStack.Configuration;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>
    /// Base class of the services: the current request and response, a database connection opened
    /// on first use, and the host's dependencies.
    /// </summary>
    public abstract partial class Service : IService, IRequiresRequest, IDisposable, IServiceBase
    {
        private IDbConnection db;
        private ICacheClient cache;
        private IResolver resolver;

        public virtual IRequest Request { get; set; }

        protected virtual IResponse Response => Request?.Response;

        /// <summary>Where the service's dependencies come from (the host's container unless set).</summary>
        public virtual IResolver GetResolver() => resolver ?? (IResolver)HostContext.AppHost?.Container;

        public virtual Service SetResolver(IResolver value)
        {
            resolver = value;
            return this;
        }

        public virtual T TryResolve<T>() => GetResolver() is IResolver r ? r.TryResolve<T>() : default;

        public virtual T ResolveService<T>() where T : class
        {
            var service = TryResolve<T>() ?? (T)HostContext.AssertAppHost().CreateServiceInstance(typeof(T));
            if (service is IRequiresRequest requiresRequest)
                requiresRequest.Request = Request;
            return service;
        }

        /// <summary>The connection of this request, opened through the host on first use.</summary>
        public virtual IDbConnection Db => db ??= HostContext.AssertAppHost().GetDbConnection(Request);

        /// <summary>The host's registered cache.</summary>
        public virtual ICacheClient Cache => cache ??= TryResolve<ICacheClient>();

        public virtual IAppSettings AppSettings => HostContext.AppSettings;

        public virtual void Dispose()
        {
            db?.Dispose();
            db = null;
        }
    }

    public static class ServiceExtensions
    {
        /// <summary>The registered T; throws when none is registered.</summary>
        public static T Resolve<T>(this Service service)
        {
            var instance = service.TryResolve<T>();
            if (instance == null)
                throw new Funq.ResolutionException(typeof(T));
            return instance;
        }
    }
}

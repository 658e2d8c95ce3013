// Stand-in for ServiceStack's adapter from Funq to ASP.NET Core's IServiceProvider (no registry
// serves ServiceStack).
using System;
using Funq;
using Microsoft.Extensions.DependencyInjection;

namespace ServiceStack.Host.NetCore
{
    /// <summary>Lets the Funq container hand out what the application registered in its IServiceCollection.</summary>
    public class NetCoreContainerAdapter : IContainerAdapter
    {
        private readonly IServiceProvider serviceProvider;

        public NetCoreContainerAdapter(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        public T TryResolve<T>() => (T)serviceProvider.GetService(typeof(T));

        public T Resolve<T>() => serviceProvider.GetRequiredService<T>();
    }
}

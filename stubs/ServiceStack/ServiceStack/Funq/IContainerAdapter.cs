// Stand-in for ServiceStack's Funq.IContainerAdapter (no registry serves ServiceStack).
using ServiceStack.Configuration;

namespace Funq
{
    /// <summary>
    /// A second source of dependencies that the container asks for what it has not registered
    /// itself (on ASP.NET Core: the application's IServiceProvider).
    /// </summary>
    public interface IContainerAdapter : IResolver
    {
        T Resolve<T>();
    }
}

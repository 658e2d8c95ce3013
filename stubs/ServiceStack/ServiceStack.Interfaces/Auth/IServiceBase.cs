// Stand-in for ServiceStack's IServiceBase, what an auth provider sees of the service that calls it
// (no registry serves ServiceStack).
using ServiceStack.Configuration;
using ServiceStack.Web;

namespace ServiceStack
{
    public interface IServiceBase : IResolver
    {
        IResolver GetResolver();

        IRequest Request { get; }
    }
}

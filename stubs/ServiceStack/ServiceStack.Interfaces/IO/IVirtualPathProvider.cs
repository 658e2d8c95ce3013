// Stand-in for ServiceStack's ServiceStack.IO namespace (no registry serves ServiceStack).
// Module services of the first commit import ServiceStack.IO (the virtual file system API) without calling any
// of its members; this declares the namespace through its provider interface, with no members (none are called).
namespace ServiceStack.IO
{
    public interface IVirtualPathProvider
    {
    }
}

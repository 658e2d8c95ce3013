// Stand-in for ServiceStack's ServiceStack.Configuration.IResolver (no registry serves ServiceStack).
namespace ServiceStack.Configuration
{
    public interface IResolver
    {
        /// <summary>The registered instance of T, or default when none is registered.</summary>
        T TryResolve<T>();
    }
}

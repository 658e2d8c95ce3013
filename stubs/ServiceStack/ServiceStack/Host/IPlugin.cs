// Stand-in for ServiceStack's IPlugin (no registry serves ServiceStack).
namespace ServiceStack
{
    /// <summary>A part of the application that registers its services and filters with the host.</summary>
    public interface IPlugin
    {
        void Register(IAppHost appHost);
    }
}

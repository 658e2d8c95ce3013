// Stand-in for ServiceStack's plugin life-cycle interfaces (no registry serves ServiceStack).
namespace ServiceStack
{
    /// <summary>A plugin that prepares before the plugins register.</summary>
    public interface IPreInitPlugin
    {
        void BeforePluginsLoaded(IAppHost appHost);
    }

    /// <summary>A plugin (or other object) that finishes once the host is initialized.</summary>
    public interface IAfterInitAppHost
    {
        void AfterInit(IAppHost appHost);
    }
}

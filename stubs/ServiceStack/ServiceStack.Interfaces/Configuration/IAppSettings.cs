// Stand-in for ServiceStack's ServiceStack.Configuration.IAppSettings (no registry serves ServiceStack).
namespace ServiceStack.Configuration
{
    public interface IAppSettings
    {
        /// <summary>The setting converted to T, or default(T) when it is not set.</summary>
        T Get<T>(string name);

        /// <summary>The setting converted to T, or defaultValue when it is not set.</summary>
        T Get<T>(string name, T defaultValue);

        /// <summary>Sets the setting (for this process).</summary>
        void Set<T>(string key, T value);
    }
}

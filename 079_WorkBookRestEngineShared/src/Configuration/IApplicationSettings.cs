/*
 * Reads application settings by string name or enum key, either as raw strings or converted to T,
 * with GetOrDefault and TryGet variants.
 */
namespace WorkBook.RestEngine.Shared.Configuration
{
    public interface IApplicationSettings
    {
        string Get(string name);

        string GetOrDefault(string name);

        T Get<T>(string name);

        string Get(ApplicationSettingsNameEnum name);

        T Get<T>(ApplicationSettingsNameEnum name);

        bool TryGet(string name, out string value);
    }
}

/*
 * Reads application settings by string or enum name, either as raw strings or converted to T;
 * TryGet reports whether a setting exists through its bool result.
 */
namespace WorkBook.RestEngine.Configuration;

public interface IApplicationSettings
{
    string Get(string name);
    string GetOrDefault(string name);
    T Get<T>(string name);
    string Get(ApplicationSettingsNameEnum name);
    T Get<T>(ApplicationSettingsNameEnum name);
    bool TryGet(string name, out string value);
}

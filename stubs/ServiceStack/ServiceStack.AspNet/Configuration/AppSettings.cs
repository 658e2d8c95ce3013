// Stand-in for ServiceStack's ServiceStack.Configuration.AppSettings, the IAppSettings over the <appSettings> of
// web.config / app.config, in the .NET Framework build of the host (no registry serves ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Configuration;
using ServiceStack.Text;

namespace ServiceStack.Configuration
{
    /// <summary>Reads the application's &lt;appSettings&gt;; a value set in this process is read before them.</summary>
    public class AppSettings : IAppSettings
    {
        private readonly ConcurrentDictionary<string, string> overrides = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string GetString(string name) =>
            overrides.TryGetValue(name, out var value) ? value : ConfigurationManager.AppSettings[name];

        public bool Exists(string key) => GetString(key) != null;

        public void Set<T>(string key, T value) =>
            overrides[key] = value is string text ? text : value == null ? null : TypeSerializer.SerializeToString(value);

        public T Get<T>(string name) => Get(name, default(T));

        public T Get<T>(string name, T defaultValue)
        {
            var value = GetString(name);
            if (value == null)
                return defaultValue;
            if (typeof(T) == typeof(string))
                return (T)(object)value;
            var converted = (T)Host.RequestBinder.ConvertValue(value, typeof(T));
            return converted == null ? defaultValue : converted;
        }
    }
}

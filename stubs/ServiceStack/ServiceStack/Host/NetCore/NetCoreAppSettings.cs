// Stand-in for ServiceStack's NetCoreAppSettings, the IAppSettings over ASP.NET Core's
// IConfiguration (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Configuration;
using ServiceStack.Configuration;
using ServiceStack.Text;

namespace ServiceStack
{
    /// <summary>Reads (and sets) the application's settings through its IConfiguration.</summary>
    public class NetCoreAppSettings : IAppSettings
    {
        public NetCoreAppSettings(IConfiguration configuration)
        {
            Configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public IConfiguration Configuration { get; }

        public Dictionary<string, string> GetAll() =>
            Configuration.AsEnumerable().Where(p => p.Value != null)
                .GroupBy(p => p.Key, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First().Value, StringComparer.OrdinalIgnoreCase);

        public List<string> GetAllKeys() => GetAll().Keys.ToList();

        public bool Exists(string key) => Configuration[key] != null || Configuration.GetSection(key).GetChildren().Any();

        public void Set<T>(string key, T value) =>
            Configuration[key] = value is string text ? text : value == null ? null : TypeSerializer.SerializeToString(value);

        public string GetString(string name) => Configuration[name];

        /// <summary>A list from a section's children, or from a comma-separated value.</summary>
        public IList<string> GetList(string key)
        {
            var section = Configuration.GetSection(key);
            var children = section.GetChildren().Select(c => c.Value).Where(v => v != null).ToList();
            if (children.Count > 0)
                return children;
            var value = section.Value;
            return string.IsNullOrEmpty(value)
                ? new List<string>()
                : value.Split(',').Select(v => v.Trim()).ToList();
        }

        public IDictionary<string, string> GetDictionary(string key)
        {
            var section = Configuration.GetSection(key);
            var children = section.GetChildren().ToList();
            if (children.Count > 0)
                return children.ToDictionary(c => c.Key, c => c.Value);
            var value = section.Value;
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(value))
                return result;
            foreach (var entry in value.Split(','))
            {
                var parts = entry.Split(new[] { ':' }, 2);
                result[parts[0].Trim()] = parts.Length > 1 ? parts[1].Trim() : null;
            }
            return result;
        }

        public T Get<T>(string name) => Get(name, default(T));

        public T Get<T>(string name, T defaultValue)
        {
            var section = Configuration.GetSection(name);
            if (section.Value == null && !section.GetChildren().Any())
                return defaultValue;
            if (section.Value != null && typeof(T) == typeof(string))
                return (T)(object)section.Value;
            var bound = section.Value != null
                ? (T)Host.RequestBinder.ConvertValue(section.Value, typeof(T))
                : section.Get<T>();
            return bound == null ? defaultValue : bound;
        }
    }
}

/*
 * Reads a typed application setting: a blank name throws, a missing or blank value yields
 * default(T), and any other value is converted using the invariant culture.
 */
using System;
using System.Globalization;
using WorkBook.RestEngine.Shared.Configuration;

namespace WorkBook.RestEngine.Webhooks
{
    internal static class EventsExtensionsMethods
    {
        internal static T GetSetting<T>(this IApplicationSettings settings, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }
            
            if (!settings.TryGet(name, out var value))
                return default;

            if (string.IsNullOrWhiteSpace(value))
                return default;

            // For T = int?, "5" converts to int and then to 5; text that cannot convert throws
            // from Convert.ChangeType.
            return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
        }
    }
}

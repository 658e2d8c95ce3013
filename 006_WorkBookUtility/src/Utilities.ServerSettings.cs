using System;
using System.ComponentModel;
using System.Configuration;

namespace WorkBook.Utility
{
    public static partial class Utilities
    {
        /// <summary>
        /// A setting of the server's configuration: the appSettings entry of that name, else the
        /// connection string of that name; null when neither is there.
        /// </summary>
        public static string GetServerSetting(string key)
        {
            var value = ConfigurationManager.AppSettings[key];
            if (value == null)
            {
                value = ConfigurationManager.ConnectionStrings[key]?.ConnectionString;
            }
            return value;
        }

        /// <summary>
        /// The server setting converted to T; the default of T when the setting is missing or empty.
        /// </summary>
        public static T GetServerSetting<T>(string key)
        {
            var value = GetServerSetting(key);
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
        }
    }
}

/*
 * Static helpers that forward reads and writes of named settings to the UserSettings object held
 * by the running App, so callers need no reference to the application instance.
 */
using System;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.Windows;

namespace WorkBook.Client.Helper
{
    [DataContract]
    public static class SettingHelper
    {
        /// <summary>
        /// Overload resolution picks this one for nullable value types such as int?, passing the
        /// nullable value on to Set.
        /// </summary>
        public static void UpdateAppSetting<T>(string settingName, T? value) where T : struct, IConvertible
        {
            ((App)Application.Current).UserSettings.Set<T>(settingName,value);
        }

        public static void UpdateAppSetting<T>(string settingName, T value) where T : IConvertible
        {
            ((App)Application.Current).UserSettings.Set(settingName, value);
        }

        /// <summary>
        /// Arrays reach this overload, since an array type does not itself implement IConvertible.
        /// </summary>
        public static void UpdateAppSetting<T>(string settingName, T[] values) where T : IConvertible
        {
            ((App)Application.Current).UserSettings.Set<T>(settingName, values);
        }

        public static T GetAppSetting<T>(string settingName)
        {
            // The cast throws InvalidCastException if the running application is not an App.
            var userSettings=((App) Application.Current).UserSettings;
           return userSettings.Get<T>(settingName);
        }
    }
}

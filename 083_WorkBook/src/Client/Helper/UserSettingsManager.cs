using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.ListManager;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The signed-in user's settings (name/value pairs of the list manager service), held by the application as
    /// its "UserSettings" resource: loaded once at start-up, read by name and typed, and saved on every change.
    /// Values are stored as invariant-culture strings; a list is stored as its items joined by ';'.
    /// </summary>
    public class UserSettingsManager
    {
        private const char ListSeparator = ';';

        private readonly ListManagerDomainContext domainContext = new ListManagerDomainContext();
        private readonly Stack<UserSetting> pending = new Stack<UserSetting>();

        /// <summary>Starts loading the user's settings; the operation is handed to the start-up batch loader.</summary>
        public OperationBase Load()
        {
            return this.domainContext.Load(this.domainContext.GetUserSettingsQuery(), LoadBehavior.RefreshCurrent, false);
        }

        /// <summary>The setting's value as <typeparamref name="T"/>; default(T) when it is not set (or empty).</summary>
        public T Get<T>(string settingName)
        {
            string value = this.GetValue(settingName);
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            return (T)ConvertFromString(value, typeof(T));
        }

        /// <summary>Stores a value; null is stored as an empty string, which reads back as default(T).</summary>
        public void Set<T>(string settingName, T? value) where T : struct, IConvertible
        {
            this.SetValue(settingName, value.HasValue ? ConvertToString(value.Value) : string.Empty);
        }

        public void Set<T>(string settingName, T value) where T : IConvertible
        {
            this.SetValue(settingName, value == null ? string.Empty : ConvertToString(value));
        }

        public void Set<T>(string settingName, T[] values) where T : IConvertible
        {
            this.SetValue(settingName, values == null ? string.Empty : string.Join(ListSeparator.ToString(), values.Select(v => ConvertToString(v))));
        }

        private string GetValue(string settingName)
        {
            // Changes not yet saved come first, newest first, so that a read right after a change sees it.
            UserSetting setting = this.pending.FirstOrDefault(s => s.Name == settingName)
                                  ?? this.domainContext.UserSettings.FirstOrDefault(s => s.Name == settingName);
            return setting != null ? setting.Value : null;
        }

        private void SetValue(string settingName, string value)
        {
            this.pending.Push(new UserSetting { Name = settingName, Value = value });
            this.TrySave();
        }

        private void TrySave()
        {
            // The context cannot submit while it loads or submits; the changes wait for the next call.
            if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
            {
                return;
            }
            // Oldest first, so that the newest value of a setting is the one kept.
            foreach (UserSetting change in this.pending.Reverse().ToList())
            {
                UserSetting existing = this.domainContext.UserSettings.FirstOrDefault(s => s.Name == change.Name);
                if (existing != null)
                {
                    existing.Value = change.Value;
                }
                else
                {
                    this.domainContext.UserSettings.Add(new UserSetting { Name = change.Name, Value = change.Value });
                }
            }
            this.pending.Clear();
            this.domainContext.SubmitChanges().Completed += this.OnSubmitCompleted;
        }

        private void OnSubmitCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false) && this.pending.Count > 0)
            {
                this.TrySave();
            }
        }

        private static string ConvertToString(object value)
        {
            var convertible = value as IConvertible;
            return convertible != null ? convertible.ToString(CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object ConvertFromString(string value, Type type)
        {
            if (type.IsArray)
            {
                Type itemType = type.GetElementType();
                string[] parts = value.Split(ListSeparator);
                Array items = Array.CreateInstance(itemType, parts.Length);
                for (int i = 0; i < parts.Length; i++)
                {
                    items.SetValue(ConvertFromString(parts[i], itemType), i);
                }
                return items;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return Enum.Parse(target, value);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}

/*
 * Keeps the lookup data (enum values, messages, user and system settings, companies) in one domain
 * context and answers queries from those cached entity sets in memory. Load fetches all five sets
 * in one batch and raises Loaded when it finishes, so the getters return meaningful data only
 * after that. Settings are stored as strings and converted to the requested type with the
 * invariant culture. User-setting changes go onto a pending stack, which is written to the context
 * and submitted whenever the context is idle. Each completed submit retries if more values were
 * queued while it ran.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.ListManager;

namespace WorkBook.Client.Helper
{
	public class ListManager
	{
		#region "Events"

		public event EventHandler Loaded;

		#endregion

		#region "Private variables"

		private ListManagerDomainContext domainContext = new ListManagerDomainContext ();
		private Stack<UserSetting> userSettingsStack = new Stack<UserSetting> ();

		#endregion

		#region "Enum List support"

		public List<EnumValue> GetEnumList(int enumListId)
		{
			return domainContext.EnumValues.Where(e => e.ListId == enumListId).OrderBy(e => e.SortIndex).ToList();
		}

		public EnumValue GetEnum(int enumListId, int enumValue)
		{
		    // SingleOrDefault yields null when no value matches, and throws if the cache holds two
		    // entries with the same list id and id.
		    return domainContext.EnumValues.Where(e => e.ListId == enumListId && e.Id == enumValue).SingleOrDefault();
		}

        public string GetEnumText(int enumListId, int enumValue)
        {
            // Unlike GetEnum, this reads Text straight off the result, so an unknown value
            // surfaces as a NullReferenceException to the caller.
            return domainContext.EnumValues.Where(e => e.ListId == enumListId && e.Id == enumValue).SingleOrDefault().Text;
		}		

		#endregion
		
		#region "Message support"

		public string GetMessage(int messageId)
		{
			string message = domainContext.Messages.Where(e => e.Id == messageId).Select(m => m.MessageText).FirstOrDefault();
			if (!String.IsNullOrEmpty(message))
			{
				// Stored texts use ¶ as a line-break marker, and each one becomes the platform
				// newline.
				return message.Replace("¶", Environment.NewLine);
			}

			// A missing or empty message gives an empty string rather than null, so the params
			// overload can call Replace on it unconditionally.
			return string.Empty;
		}

		public string GetMessage(int messageId, params string[] args)
		{
			string message = GetMessage(messageId);
			// Placeholders are 1-based: "File ¤T1¤ of ¤T2¤" with args "3", "5" becomes "File 3 of
			// 5".
			int idx = 1;
			foreach (string s in args)
			{
				message = message.Replace(string.Format ("¤T{0}¤", idx), s);
				idx++;
			}

			return message;
		}

		#endregion

        #region "System Settings"
        
        public T GetSystemSetting<T>(int settingId)
		{
			string value = domainContext.SystemSettings.Where(s => s.Id == settingId).Select(s => s.Value).FirstOrDefault();
			if (!String.IsNullOrEmpty(value))
			{
				try
				{
					object retValue = null;

                    // bool and bool? are handled separately because Convert.ChangeType cannot
                    // target a Nullable type, while a boxed bool unboxes into either.
                    if (typeof(T) == typeof(bool?) || typeof(T) == typeof(Boolean))
					{
						retValue = Convert.ToBoolean (value);
						return (T)retValue;
					}
					else
					{
						// Invariant culture makes "1.5" parse the same under any UI culture.
						return (T) Convert.ChangeType (value, typeof(T), CultureInfo.InvariantCulture);
					}
				}
				catch (Exception ex)
				{
					// A conversion failure is shown to the user and then falls through to
					// default(T).
					WorkBookMessageInputBox.Show(string.Format ("Error loading system setting {0}. The system provided this error message: {1}", settingId, ex.Message));
				}
			}
			return default(T);
		}

        public T GetSystemSetting<T>(string settingName)
        {
            // Names match case-insensitively. An unknown name yields id 0 from FirstOrDefault, and
            // the lookup then proceeds with id 0.
            int settingId = domainContext.SystemSettings.Where(s => s.Name.ToLower() == settingName.ToLower()).Select(s => s.Id).FirstOrDefault();

            return this.GetSystemSetting<T>(settingId);
        }

        #endregion

        #region "User Settings"
        public T GetUserSetting<T>(string settingName)
        {
            string value = string.Empty;

            // Pending unsaved values take precedence over loaded ones. Stack enumeration runs
            // newest first, so the latest queued value for the name is read.
            UserSetting existing = userSettingsStack.FirstOrDefault(p => p.Name == settingName);
            if (existing != null)
            {
                value = existing.Value;
            }
            else
            {
                // Here, unlike the system-setting lookup, the name match is case-sensitive.
                existing = domainContext.UserSettings.FirstOrDefault(p => p.Name == settingName);
                if(existing != null)
                {
                    value = existing.Value;
                }
            }

            if (!string.IsNullOrEmpty(value))
			{
				try
				{
					object retValue = null;

                    if (typeof(T) == typeof(bool?) || typeof(T) == typeof(Boolean))
					{
						retValue = Convert.ToBoolean (value);
						return (T)retValue;
					}
					else
					{
						return (T) Convert.ChangeType (value, typeof(T), CultureInfo.InvariantCulture);
					}
				}
				catch (Exception ex)
				{
					WorkBookMessageInputBox.Show(string.Format("Error loading user setting \"{0}\". The system provided this error message: \\\\{1}", settingName, ex.Message));
				}
			}
			return default(T);
		}

        /// <summary>
        /// A null nullable is stored as an empty string, which GetUserSetting treats as absent, so
        /// it later returns default(T).
        /// </summary>
        public void UpdateUserSetting<T>(string settingName, T? value) where T : struct,IConvertible
        {
            if (value.HasValue)
                this.UpdateUserSetting<T>(settingName, value.Value);
            else
                this.UpdateUserSetting<string>(settingName, string.Empty); 
        }

        public void UpdateUserSetting<T>(string settingName, T value) where T : IConvertible
        {
            // For value-type T this check is always false, so only a null reference is ignored.
            if (value == null) return;

            // Invariant formatting lets the stored string round-trip through Convert.ChangeType in
            // GetUserSetting.
            string strValue = value.ToString(CultureInfo.InvariantCulture);
            UserSetting newSetting = new UserSetting
                                         {
                                             Name = settingName,
                                             Value = strValue,
                                         };

            userSettingsStack.Push(newSetting);

            TrySaveUserSettings();
        }

        public void TrySaveUserSettings()
        {
            // While the context is busy, the stack is left intact. Only a later update or a
            // completed submit drains it.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            // Reverse applies the oldest entry first, so when a name was queued twice, the newest
            // value is written last and wins.
            foreach (UserSetting newSetting in userSettingsStack.Reverse().ToList())
            {
                UserSetting existing = domainContext.UserSettings.FirstOrDefault(s => s.Name == newSetting.Name);
                if(existing != null)
                {
                    existing.Value = newSetting.Value;
                }
                else
                {
                    existing = new UserSetting { Name = newSetting.Name, Value = newSetting.Value };
                    domainContext.UserSettings.Add(existing);
                }
            }
            // The stack is cleared before submitting, so values pushed during the submit stay
            // queued for OnSubmitChangesCompleted.
            userSettingsStack.Clear();

            domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
        }
        #endregion


        #region "Company List support"

        public List<Company> GetCompanyList()
        {
            return domainContext.Companies.OrderBy(c => c.Name).ToList();
        }
        #endregion

        ///// <summary>
        ///// Loads the complete List Manager Cache into memory.
        ///// Should be done at application startup.
        ///// </summary>
        public BatchLoader Load()
		{
			BatchLoader loader = new BatchLoader (domainContext);

			loader.Add<EnumValue>(domainContext.GetEnumValuesQuery ());
			loader.Add<Message>(domainContext.GetMessagesQuery ());
            loader.Add<UserSetting>(domainContext.GetUserSettingsQuery());
            loader.Add<SystemSetting>(domainContext.GetSystemSettingsQuery());
            loader.Add<Company>(domainContext.GetCompaniesQuery());

			// Loaded is raised from OnBatchLoaderCompleted once this batch finishes.
			return loader.Execute(OnBatchLoaderCompleted);
		}

		#region "Events"

		private void OnBatchLoaderCompleted (object sender, BatchLoaderCompletedEventArgs e)
		{
			if (Loaded != null)
				Loaded (this, new EventArgs ());
		}

        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            // A further submit happens only when CheckError returns false and values were queued
            // during the previous submit.
            if (!RIAHelper.CheckError(sender as OperationBase, false) && userSettingsStack.Count > 0)
            {
                this.TrySaveUserSettings();
            }
        }

		#endregion

	}
}

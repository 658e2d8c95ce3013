/*
 * Exposes lookup data and the current employee's personal settings to authenticated clients
 * through a WCF RIA domain service. Enum values, active companies, system settings and localized
 * message texts are read-only queries. User settings have no table of their own. They live as one
 * delimited string on the current user's employee row. Each insert, update or delete parses that
 * string into a list, changes the list, writes it back and submits.
 */
namespace WorkBook.Server.Services.ListManager {
	using System;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Text;
	/// <summary>
	/// Every operation needs an authenticated caller in the Employee role.
	/// </summary>
	[RequiresRoleAttribute("Employee")]
	[RequiresAuthenticationAttribute]
	[EnableClientAccess()]
	public class ListManagerDomainService : WorkBookDomainService<ListManagerDataClassesDataContext> {
		
		public IOrderedQueryable<EnumValue> GetEnumValues() {
			// Groups values by list, then puts each list in its display order.
			return DataContext.EnumValues.OrderBy(e => e.ListId).ThenBy(e => e.SortIndex);
		}
		
		public IQueryable<Company> GetCompanies() {
			// Inactive companies are never sent to the client.
			return DataContext.Companies.Where(c => c.IsActive);
		}
		
		public IQueryable<SystemSetting> GetSystemSettings() {
			return DataContext.SystemSettings;
		}
		
		// The message texts in the user's language; the client's ListManager looks them up by id.
		public IQueryable<Message> GetMessages() {
			// Reading the language id once keeps the query from reaching into CurrentUser for each
			// row.
			var lcid = CurrentUser.InterfaceLCID;
			return DataContext.Msgs.Select(m => new Message { Id = m.MsgId, MessageText = DataContext.GetMsgTxt(m.MsgId, lcid) });
		}
		
		#region User Settings
		public IQueryable<UserSetting> GetUserSettings() {
			// Settings are always those of the calling user, so a client can't touch another
			// employee's row.
			var emp = DataContext.Emps.SingleOrDefault(e => e.EmpId == CurrentUser.UserID);
			var settingString = emp != null ? emp.Settings : string.Empty;
			
			// Parse
			var settingList = new List<UserSetting>();
			settingList = ConvertSettingStringToList(settingString);
			
			// Return queryable result
			if (settingList == null) { return null; }
			return settingList.AsQueryable();
		}
		
		// Create
		public void InsertUserSetting(UserSetting userSetting) {
			var emp = DataContext.Emps.SingleOrDefault(e => e.EmpId == CurrentUser.UserID);
			if (emp != null) {
				var settingString = emp.Settings;
				var settingList = new List<UserSetting>();
				
				// Parse
				if (!string.IsNullOrEmpty(settingString)) {
					settingList = ConvertSettingStringToList(settingString);
				}
				
				// Add user setting to the list of user settings
				settingList.Add(userSetting);
				
				// Convert back to string, and save to database
				settingString = ConvertSettingListToString(settingList);
				emp.Settings = settingString;
				
				// Submit
				DataContext.SubmitChanges();
			}
		}

		// Update
		public void UpdateUserSetting(UserSetting currentUserSetting) {
			// Get user setting from db
			var emp = DataContext.Emps.SingleOrDefault(e => e.EmpId == CurrentUser.UserID);
			if (emp != null) {
				var settingString = emp.Settings;
				var settingList = new List<UserSetting>();
				
				// Parse
				settingList = ConvertSettingStringToList(settingString);
				// Settings are matched by Name, which is also the entity key.
				var userSetting = settingList == null ? null : settingList.FirstOrDefault(s => s.Name == currentUserSetting.Name);
				if (userSetting == null) {
					// InsertUserSetting loads the row again and submits by itself. The
					// SubmitChanges below then has nothing left to save.
					InsertUserSetting(currentUserSetting);
				} else {
					userSetting.Value = currentUserSetting.Value;
				
					// Convert back to string
					settingString = ConvertSettingListToString(settingList);
					
					// Save to database
					emp.Settings = settingString;
				}
				
				// Save
				DataContext.SubmitChanges();
			}
		}
		
		// Delete
		public void DeleteUserSetting(UserSetting userSetting) {
			var emp = DataContext.Emps.SingleOrDefault(e => e.EmpId == CurrentUser.UserID);
			if (emp != null) {
				var settingString = emp.Settings;
				var settingList = new List<UserSetting>();
				
				// Parse
				settingList = ConvertSettingStringToList(settingString);
				// A setting with this name must already be stored.
				settingList.Remove(settingList.First(s => s.Name == userSetting.Name));
				
				// Convert back to string
				settingString = ConvertSettingListToString(settingList);
				
				// Save
				emp.Settings = settingString;
				DataContext.SubmitChanges();
			}
		}
		
		// Helper
		private static string ConvertSettingListToString(List<UserSetting> settingList) {
			// Convert back to string
			var sb = new StringBuilder();
			foreach(var s in settingList) {
				// The separator goes only between entries. An empty list yields an empty string.
				if (sb.Length > 0) { sb.Append("|"); }
				// For example, Theme=Dark and Zoom=120 become "Theme,Dark|Zoom,120".
				sb.Append(s.Name).Append(",").Append(s.Value);
			}
			
			return sb.ToString();
		}
		
		// Helper
		private static List<UserSetting> ConvertSettingStringToList(string settingString) {
			// Null or empty input gives null, not an empty list. Callers must check for it.
			if (string.IsNullOrEmpty(settingString)) { return null; }
			
			var settingList = new List<UserSetting>();
			var values = settingString.Split('|');
			foreach(var str in values) {
				// Only the first comma splits name from value, so "A,1,2" gives Name "A" and Value
				// "1,2".
				var i = str.IndexOf(',');
				var setting = new UserSetting { 
					Name = str.Substring(0, i), 
					Value = str.Substring(i + 1) 
				};
				
				settingList.Add(setting);
			}
			
			return settingList;
		}
		#endregion
	}
	
	public class Message
	{
		/// <summary>
		/// RIA entities need a key. Messages are identified by their id.
		/// </summary>
		[Key]
		public int Id { get; set; }
		public string MessageText { get; set; }
	}
	
	public class UserSetting
	{
		/// <summary>
		/// The setting's name is its identity, so names are expected to be unique per user.
		/// </summary>
		[Key]
		public string Name { get; set; }
		public string Value { get; set; }
	}
}

/*
 * Maps keyboard presses to application commands using the current user's key mapping setup.
 * LoadCurrentKeyMappingForCurrentUser fetches the setup asynchronously and stores the first
 * result. Until that completes, CurrentKeyMapping stays null. MainPageKeyBoardHook looks up a
 * mapping for the pressed key plus modifiers, checks its command id against a list of enum values,
 * and raises KeyMappingHandlerEvent with the result.
 */
using System.Windows;
using System.Windows.Input;
using System.Linq;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Topbar.MySettings;

namespace WorkBook.Client.Helper
{
	public static class KeyMappingHelper
	{
		public enum KeyMappingEnum
		{
			NoneFound = 0,
			Changegrid = 1,
			CreateDialog = 2,
			GotoJobBook = 3,
			PrintSidebar = 4,
			Reloadpage = 5,
			Logout = 6,
			ToggleSidebar = 7,
			FocusSearchField = 8,
			FavoriteSideBar = 9,
			NewRecordInDataGrid = 10,
			RemoveRecordInDataGrid = 11,
			CopyPreviousRecord = 12,
			OpenDropdown = 13,
			SendMessageFromConversations = 14,
			OpenQuickSearch = 15,
			SpellCheck = 16,
			GotoResourceBook = 17,
			GotoTaskList = 18,
			GotoConversation = 19,
			GotoScheduling = 20,
			GotoFinance = 21,
			GotoTimeEntry = 22
		}

		/// <summary>
		/// Group id passed to GetEnumDescr to fetch the list of valid command values.
		/// </summary>
		private const int KeyMappingCommandEnumGroup = 837;

		private static MySettingsDomainContext domainContext = new MySettingsDomainContext();

		public delegate void KeyMappingHandler(object sender,KeyMappingEnum mappingEnum, KeyEventArgs e);
		public static event KeyMappingHandler KeyMappingHandlerEvent;

		public static KeyMappingSetup CurrentKeyMapping;

		public static void LoadCurrentKeyMappingForCurrentUser()
		{
			var query = domainContext.GetKeyMappingSetupForUserQuery();

			// If the load returns no entities, the current mapping is left as it was.
			domainContext.Load(query).Completed += (s, e) =>
			{
				if (((System.ServiceModel.DomainServices.Client.LoadOperation)s).Entities.Count() > 0)
				{
					SetCurrentKeyMapping(((System.ServiceModel.DomainServices.Client.LoadOperation)s).Entities.FirstOrDefault() as KeyMappingSetup);
				}
			};
		}

		public static void SetCurrentKeyMapping(KeyMappingSetup setup)
		{
			CurrentKeyMapping = setup;
		}

		public static void MainPageKeyBoardHook(object sender, KeyEventArgs e)
		{
			// 0 casts to NoneFound, so the event carries NoneFound when there is no setup, no
			// matching mapping or no matching command.
			var result = 0;
			if (CurrentKeyMapping != null)
			{
				var matchedKeyMapping = CurrentKeyMapping.KeyMappings.FirstOrDefault(x => x.KeyCode == (int)e.Key
					&& x.ModifierCode == (int)Keyboard.Modifiers);
				
				if (matchedKeyMapping != null)
				{
					var passed = EnumMessageBasicSettingHelper.GetEnumDescr(KeyMappingCommandEnumGroup);

					var r = passed.FirstOrDefault(x => x.EnumVal == matchedKeyMapping.CommandId);

					if (r != null)
					{
						// EnumVal is cast directly to KeyMappingEnum, so a value of 3, for
						// example, yields GotoJobBook.
						result = r.EnumVal;
					}
				}
			}

			// Raised for every key press, matched or not, so subscribers must check for NoneFound.
			if (KeyMappingHandlerEvent != null)
			{
				KeyMappingHandlerEvent(sender, (KeyMappingEnum)result, e);
			}
		}
	}
}

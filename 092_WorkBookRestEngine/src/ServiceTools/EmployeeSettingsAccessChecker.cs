/*
 * Decides whether the current session may create an employee or assign access roles, and throws
 * when it may not. The decision combines the caller's account type with two system variables read
 * from the database: the client type and the user-management mode. Each value is one of 0, 1 or 2,
 * and any other value raises NotImplementedException. Some combinations defer to
 * ISettingsAccessChecker for the given company. Others only compare the caller's role with the
 * requested role.
 */
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.ServiceTools;

public class EmployeeSettingsAccessChecker : IEmployeeSettingsAccessChecker
{
	private readonly IConfigurationFromDbGetter configurationFromDb;
	private readonly IMessageProvider messageProvider;
	private readonly IUserSessionProvider userSessionProvider;
	private readonly ISettingsAccessChecker settingsAccessChecker;


	public EmployeeSettingsAccessChecker(
		IConfigurationFromDbGetter configurationFromDb,
		IMessageProvider messageProvider,
		IUserSessionProvider userSessionProvider,
		ISettingsAccessChecker settingsAccessChecker)
	{
		this.configurationFromDb = configurationFromDb;
		this.messageProvider = messageProvider;
		this.userSessionProvider = userSessionProvider;
		this.settingsAccessChecker = settingsAccessChecker;
	}

	public async Task CanCreateEmployeeWithAccessRole(int userAccountType, int? accessRoleId, int companyId)
	{
		// Any caller whose account type is numbered above EndUser is rejected before any
		// configuration is read.
		if (userSessionProvider.UserSession.UserAccountType > (int)UserAccountTypeEnum.EndUser)
			throw new WorkBookServerException($"User type {userSessionProvider.UserSession.UserAccountType} is not allowed to create new users");

		if (userAccountType == (int)UserAccountTypeEnum.SysAdmin)
		{
			if (userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.SysAdmin)
			{
				throw new WorkBookServerException("Only system administrators are allowed to create system administrators");
			}
		}

		// When no role is given, the caller's own role is used, so the role-mismatch checks below
		// cannot fail in that case.
		if (accessRoleId == null)
		{
			accessRoleId = userSessionProvider.UserSession.ApplicationAccessRoleId;
		}

		var clientType = configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.ClientType);
		var users = configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.UserManagementAllowed);

		switch (clientType)
		{
			case 0:

				switch (users)
				{
					case 0:
						if (userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.SysAdmin)
							throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);
						break;

					case 1:
						// Rejects only the case where an end user creates another end user with a
						// role different from their own; any other combination passes.
						if (userSessionProvider.UserSession.UserAccountType == (int)UserAccountTypeEnum.EndUser && userAccountType == (int)UserAccountTypeEnum.EndUser && userSessionProvider.UserSession.ApplicationAccessRoleId != accessRoleId)
							throw messageProvider.MessageException(MessageEnum.NotAllowedToAssignRoles);
						break;

					// Both checks apply here: settings access is required first, and the end-user
					// role rule is still enforced afterwards.
					case 2:
						if (!await settingsAccessChecker.CheckAccessToSettings(companyId))
							throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);

						if (userSessionProvider.UserSession.UserAccountType == (int)UserAccountTypeEnum.EndUser && userAccountType == (int)UserAccountTypeEnum.EndUser && userSessionProvider.UserSession.ApplicationAccessRoleId != accessRoleId)
							throw messageProvider.MessageException(MessageEnum.NotAllowedToAssignRoles);
						break;

					default:
						throw new NotImplementedException($"Unhandled value {users} for system variable 1120");
				}
				break;

			case 1:
				switch (users)
				{
					// With client type 1 and mode 1, anyone who passed the opening checks may
					// create users.
					case 1:
						break;

					case 0:
						if (userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.SysAdmin)
							throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);
						break;

					case 2:
						if (!await settingsAccessChecker.CheckAccessToSettings(companyId))
							throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);
						break;

					default:
						throw new NotImplementedException($"Unhandled value {users} for system variable 1120");
				}
				break;

			case 2:
				switch (users)
				{
					case 0:
						if (userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.SysAdmin)
							throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);
						break;

					case 1:
						// With settings access, the role rule is skipped. Without it, an end user
						// creating an end user with another role is refused with
						// NotAllowedToMaintainUsers, not NotAllowedToAssignRoles.
						if (!await settingsAccessChecker.CheckAccessToSettings(companyId))
						{
							if (userSessionProvider.UserSession.UserAccountType == (int)UserAccountTypeEnum.EndUser && userAccountType == (int)UserAccountTypeEnum.EndUser && userSessionProvider.UserSession.ApplicationAccessRoleId != accessRoleId)
								throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);
						}
						break;

					case 2:
						if (!await settingsAccessChecker.CheckAccessToSettings(companyId))
							throw messageProvider.MessageException(MessageEnum.NotAllowedToMaintainUsers);
						break;

					default:
						throw new NotImplementedException($"Unhandled value {users} for system variable 1120");
				}
				break;

			default:
				throw new NotImplementedException($"Unhandled value {clientType} for system variable 1134");
		}
	}

	/// <summary>
	/// Applies the same caller-type gate as creation, then branches on client type alone. Type 0
	/// allows only system administrators, type 1 allows everyone, and type 2 requires settings
	/// access for the company.
	/// </summary>
	public async Task CanAssignAccessRolesToEmployee(int userAccountType, int companyId)
	{
		if (userSessionProvider.UserSession.UserAccountType > (int)UserAccountTypeEnum.EndUser)
			throw new WorkBookServerException($"User type {userSessionProvider.UserSession.UserAccountType} is not allowed to change access roles");

		var clientType = configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.ClientType);

		switch (clientType)
		{
			case 0:
				if (userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.SysAdmin)
					throw messageProvider.MessageException(MessageEnum.NotAllowedToAssignRoles);
				break;

			case 1:
				break;

			case 2:
				if (!await settingsAccessChecker.CheckAccessToSettings(companyId))
					throw messageProvider.MessageException(MessageEnum.NotAllowedToAssignRoles);
				break;

			default:
				throw new NotImplementedException($"Unhandled value {clientType} for system variable 1134");
		}
	}
}

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The account type ids of Resource.UserAccountType under the names the settings and employee access checks
	/// (092) and the modules use: the same ids as UserAccountType (084 DashboardService: Admin full access, Advanced
	/// and Basic the advanced/basic columns). SysAdmin is the super administrator (Internal). EndUser is the highest
	/// type that may still create users (092 EmployeeSettingsAccessChecker refuses types above it); the tree does not
	/// say which type that is, so it is the advanced user, the narrower choice. Finance has no id in the tree: a value
	/// of its own.
	/// </summary>
	public enum UserAccountTypeEnum
	{
		SysAdmin = UserAccountType.Internal,
		Admin = UserAccountType.Administrator,
		Advanced = UserAccountType.AdvancedUser,
		Basic = UserAccountType.BasicUser,
		EndUser = UserAccountType.AdvancedUser,
		Finance = 101,
		// The name 058 compares the administrator account type with.
		Administrator = UserAccountType.Administrator,
		// The name 029's mileage job list and change check give the system administrator (SysAdmin).
		SystemAdministrator = UserAccountType.Internal,
		// The names 091's resource picture service compares with: the administrator and the system's own account type.
		OTAdmin = UserAccountType.Administrator,
		OTGodMode = UserAccountType.Internal,
		// The name 061's system variable value change compares with (only a developer may change other variables).
		Dev = UserAccountType.Developer,
		// The name 031's OAuth2 settings service compares the staff account type with.
		Staff = UserAccountType.Staff,
		// The name 091's employee flex adjustments compare with (other users' flex is hidden above it).
		BasicUser = UserAccountType.BasicUser,
		// The names 061's activity dimension edit check compares with: the power user is the super user (AdvancedUser), the
		// portal account the external user.
		UserPowerAccount = UserAccountType.SuperUser,
		PortalAccount = UserAccountType.External,
		// The names 062's agent notification comment user check compares with (an active user of type administrator,
		// normal or coach): normal is the basic user (as UserAccountType.Normal); coach has no id in the tree: a value
		// of its own, free in UserAccountType too.
		Normal = UserAccountType.Normal,
		Coach = 110,
		// The rank 091's profile type merge requires at least (a lower value is a higher rank): the team leadership, taken as
		// the advanced user (CHOSEN: no file shows its value).
		TeamLeadership = UserAccountType.AdvancedUser,
		User = UserAccountType.User,
		// 045's report 151 price visibility: "allowed" up to the employee, "not customers" below it (the employee's own
		// account type, as UserAccountType.Employee); "only users" the user (as UserAccountType.User).
		Employee = UserAccountType.Employee,
		Mentor = UserAccountType.User,
		// 087's intercompany booking conversation takes as recipients the finance employees of an account type below it:
		// the internal account types 0-4 (administrator to PO user), so the first type above them (as 080's approvers
		// below UserAccountType.TradeReadOnly).
		Internal = UserAccountType.TradeReadOnly,
		// The names 029's absence insert compares with: the master account may enter absence for others (taken as the
		// administrator, CHOSEN: no file shows its id); the reader account may not enter absence at all (a value of its
		// own, free in UserAccountType too: 111 and 112 are taken there).
		Master = UserAccountType.Administrator,
		Reader = 113,
		// 091's multi-day booking (CapacityUsedService.11) gives the group scheduling resources the off-day override under
		// this name ("a scheduling resource"): the scheduling resource account type.
		Consultant = UserAccountType.SchedulingResource
	}
}

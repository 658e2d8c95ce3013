namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The account type of a user (Resource.UserAccountType, wbEnum header 110), cast from that int column.
	/// Values from the tree: 1 administrator, 2 advanced user, 3 basic user (the IP allow list's administrator / advanced /
	/// basic login columns in that order, 092 IPAllowList; `UserAccountType.GetValueOrDefault(3) > 2` in 087); the super
	/// administrator (Internal, "Super Admin can always manage", 092 LicenseChecker) lies below them (091 tests
	/// `UserAccountType > SuperAdmin`), so 0. Admin and System are the names the other version of the same code (079) uses
	/// for Administrator and BasicUser at the same places, so they are aliases. The remaining members are names callers use
	/// with no value in the tree; each has a value of its own.
	/// </summary>
	public enum UserAccountType
	{
		Internal = 0,
		Administrator = 1,
		AdvancedUser = 2,
		BasicUser = 3,
		Admin = Administrator,
		System = BasicUser,
		// The names 092 AuthenticationService uses for the same IP allow-list columns.
		administrator = Administrator,
		advancedUser = AdvancedUser,
		basicUser = BasicUser,
		// The names 059's access check uses for the advanced / basic user flags.
		Advanced = AdvancedUser,
		Basic = BasicUser,
		// The name the customer employee access service (091) uses for the system administrators it hides unless asked.
		SystemUser = Internal,
		// The highest account type 087's journal dimension edit check lets through (its journal-entry check uses "> 2").
		SupportStandard = AdvancedUser,
		// The account type 061's grid preset service lets change the factory presets; no file shows its id: a value
		// of its own.
		Developer = 107,
		Staff = 101,
		RiskManager = 102,
		AccountingFirmUser = 103,
		CredentialUserAccount = 104,
		ApiOnly = 105,
		// The highest account type that may still edit a job price (070 JobServiceLogic refuses types above it as
		// customer users); no file shows its id: a value of its own, the first above the basic user.
		POUser = 4,
		// The names 074's JobVirtualizationService uses for the same thresholds (prices hidden above the project user;
		// basic access up to the normal user).
		ProjectUser = POUser,
		Normal = BasicUser,
		// The highest account type 087's debtor batch read (DebtorService.18) lets read full partner records: the
		// product's own user types (administrator to PO user), not the customer / external / API types above them.
		WorkBook = POUser,
		// 020's EmployeeDefaultSettingsLogic (as UserAccountTypesEnum.External; its comment calls it 1, which the tree
		// gives to the administrator): a value of its own.
		External = 106,
		// 070's batch invoice logic: the active project members are the users, super users and administrators.
		User = BasicUser,
		SuperUser = AdvancedUser,
		// 080's RichTextApprovalService takes as approvers only resources of an account type below it (the
		// internal account types 0-4); no file shows its id: a value of its own, the first above the PO user.
		TradeReadOnly = 5,
		// 087's manual approver add (as UserAcountType.SERVICE_ACCOUNT) refuses this account type and all above it, as 080 takes
		// approvers only below TradeReadOnly: the same value.
		SERVICE_ACCOUNT = TradeReadOnly,
		// 070's job plan copy (IsCompanyUserAllowedToCopyPlan): the company's ordinary user, the basic user.
		CompanyUser = BasicUser,
		// 074's price line dimension edit check (JobPriceActivityService.4, as WBUserAccountTypes.FullUser): types above it
		// are refused; the same check on jobs (JtalteVo.10) writes `UserAccountType ?? 3) > 2`: the advanced user.
		FullUser = AdvancedUser,
		// An employee's own user account (091 EmployeeService: manager / approver / substitute must be of it; 009
		// EmployeeLogic lets its LDAP flag follow the request): the basic user, the highest account type that 091's
		// flex adjustment still takes as an employee (UserAccountType > 3 is refused).
		Employee = BasicUser,
		// A customer's own administrator (091 EmployeeService lets one with employee setup rights edit its own employee
		// fully, as an administrator): no file shows its id, a value of its own.
		CustomerAdministrator = 108,
		// A group scheduling resource (GSR: the capacity plan employee that employees' positions point to; 056
		// CapacityUsedDbContext finds them by this account type): no file shows its id, a value of its own.
		SchedulingResource = 109,
		// 074's JobExpenditureService (as UserAccountTypesEnum.ProjectManager, beside Employee, the basic user): the advanced user.
		ProjectManager = AdvancedUser,
		// A collaboration account (091's booking engine, CapacityUsedService.6: it may only add other resources to tasks
		// they are already on): no file shows its id, a value of its own (110 is UserAccountTypeEnum.Coach).
		Collaboration = 111,
		// 087's profit forecast method delete (ProfitForecastService.4, as WorkBookUserAccountType.SuperAdmin): the super
		// administrator, as 008's AccountTypes.SuperAdmin.
		SuperAdmin = Internal,
		// A view-access account (091's booking engine, CapacityUsedService.4: it may only book itself, and only where the
		// special access rights system variable is on): no file shows its id, a value of its own.
		ViewAccess = 112,
		// The highest account type 087's creditor patch (CreditorService.2) lets patch; the debtor patch of the same
		// partner table (DebtorService.2) refuses "UserAccountType > 3": the basic user.
		Approver = BasicUser,
		// 074's contact job create (JobService.CreateContact) takes as project / account manager only employees of an account type up to
		// it: the internal account types 0-4 (administrator to PO user), as UserAccountTypeEnum.Internal lies just above them.
		InternalUser = POUser
	}
}

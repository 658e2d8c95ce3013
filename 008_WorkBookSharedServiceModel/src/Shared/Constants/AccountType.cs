namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The user type of an access role (ApplicationAccessRole.UserType), which picks ApplicationStructure's default
	/// access column in 092 AccessToPageAuthorizer: Administrator the advanced-user column, User the basic-user column,
	/// Portal the portal column. 084 DashboardService picks the same columns from the account type ids (advanced 2,
	/// basic 3; UserAccountType) and gives administrators (1) full access, and a session without an account type
	/// counts as 10 (portal), so those are the values.
	/// </summary>
	public enum AccountType
	{
		Administrator = 2,
		User = 3,
		Portal = 10,
		// The account type of a financial partner (FinancialPartner.AccountType) under the same name, as 087's
		// creditor and bank services write it: 1 debtor, 2 creditor (CreditorService.CreditorPatch answers 1 with the debtor
		// message, CreditorService.18 picks 2 for the creditor); a bank's holding account is the creditor partner
		// that carries its BankId (CreditorService.2 tells it by BankId and patches it through the creditor patch).
		Debtor = 1,
		Creditor = 2,
		HOLDING_ACCOUNT = Creditor,
		// The same two under the names 087's debtor / creditor create (DebtorService.26) gives them: the customer is the
		// debtor, the supplier the creditor.
		CUSTOMER = Debtor,
		SUPPLIER = Creditor,
		// The name 031's export settings compare the session's user account type with: the system administrator
		// (UserAccountType.Internal, as UserAccountTypeEnum.SystemAdministrator).
		SystemAdministrator = UserAccountType.Internal,
		// The names 031's approver update service gives the debtor and creditor change requests' account type.
		DEBTOR = Debtor,
		CREDITOR = Creditor,
		// The account type 062's rejection summaries compare with to show cost and sales values (administrators and
		// editors, or those above editors): the next type after the administrator, the user's; no file shows it.
		Editor = User,
		// The highest account type 087's subscription customer dimension edit check lets through (SubscriptionCustomerService.3:
		// a session without a type counts as 3 and is refused); 087's journal dimension edit check uses "> 2" for the same check.
		FINANCE = Administrator,
		// A finance account's profit and loss type (FinanceAccount.AccountType, wbEnum header 101), which 087's creditor
		// patch requires of the default accrual account: 086's FinanceAccountTypeLogic gives 0 operating, 1 balance sheet.
		PAndL = 0,
		// The user account types 074's job billable change (JobService.BillableAndCompany) lets through: the project user
		// (UserAccountType.ProjectUser) and, with LimitedJobAccessForCustomerAccountUsers, a customer (portal) user.
		Project = UserAccountType.ProjectUser,
		Customer = Portal
	}
}

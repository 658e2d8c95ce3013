namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Finance account types (FinanceAccount.AccountType, wbEnum header 101) that the consolidation account check accepts:
	/// the other version of the check accepts the types 0 and 1 only. Which of the two is which is a choice of its own.
	/// </summary>
	public enum FinAccountAccountType
	{
		Assets = 0,
		Liability = 1
	}
}

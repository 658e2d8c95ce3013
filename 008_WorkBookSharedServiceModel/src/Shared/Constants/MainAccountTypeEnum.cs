namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The main type of a finance account (FinanceAccount.AccountType, wbEnum header 101) that a journal entry may post
	/// to, by the names 087's GeneralService compares: 086's FinanceAccountTypeLogic gives 0 operating, 1 balance sheet.
	/// </summary>
	public enum MainAccountTypeEnum
	{
		Account = 0,
		WorkingCapital = 1
	}
}

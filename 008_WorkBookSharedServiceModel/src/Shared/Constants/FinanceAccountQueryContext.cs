namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The context in which finance accounts are asked for (ContextualFinanceAccountsRequest.Context; 086's
	/// FinanceAccountLogic.GetAccountsToExclude hides accounts only for OPERATING_BALANCE_SHEET_ACCOUNTS). The tree
	/// gives no values: numbered in the order the names first appear, from 1.
	/// </summary>
	public enum FinanceAccountQueryContext
	{
		OPERATING_BALANCE_SHEET_ACCOUNTS = 1,
		FixedAsset = 2,
		AssetGroup = 3
	}
}

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Account types of a financial partner as 031's CreditorInvoiceScanSetupService compares them with the int
	/// FinancialPartner.AccountType (so int constants, not an enum). 087 shows 0 as a debtor and 1 as a creditor;
	/// Unknown, the one member named, gets a value of its own.
	/// </summary>
	public static class FinancialAccountTypeEnum
	{
		public const int Unknown = -1;
	}
}

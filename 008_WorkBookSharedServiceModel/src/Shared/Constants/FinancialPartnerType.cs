namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of financial partner (debtor, creditor, ...).
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum FinancialPartnerType
	{
		Creditor = 1,
		Debtor = 2,
		Employee = 3,
		FinancialPartnerTypeCreditor = 4,
		Supplier = 5
	}
}

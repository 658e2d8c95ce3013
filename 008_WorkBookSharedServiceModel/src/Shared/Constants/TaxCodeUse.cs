namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a tax code is used for.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum TaxCodeUse
	{
		CreditorInvoiceLine = 1,
		Creditors = 2,
		Purchase = 3,
		SalesPurchase = 4
	}
}

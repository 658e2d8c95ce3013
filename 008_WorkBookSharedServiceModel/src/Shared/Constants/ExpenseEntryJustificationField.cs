namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The fields of an expense entry that a justification template can require.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum ExpenseEntryJustificationField
	{
		BillableProject = 1,
		Currency = 2,
		Date1 = 3,
		Date2 = 4,
		Date3 = 5,
		Date4 = 6,
		Date5 = 7,
		Environment = 8,
		ExchangeRate = 9,
		ExpenseDate = 10,
		FreeText = 11,
		InvoiceAmount = 12,
		InvoiceNumber = 13,
		None = 14,
		Numeric1 = 15,
		Numeric2 = 16,
		Numeric3 = 17,
		Numeric4 = 18,
		Numeric5 = 19,
		ReceiptAmount = 20,
		RefNumber = 21,
		Supplier = 22,
		Text1 = 23,
		Text2 = 24,
		Text3 = 25,
		Text4 = 26,
		Text5 = 27,
		Unknown = 28,
		VendorAddress = 29,
		VendorCountryId = 30,
		VendorId = 31,
		VendorTax = 32
	}
}

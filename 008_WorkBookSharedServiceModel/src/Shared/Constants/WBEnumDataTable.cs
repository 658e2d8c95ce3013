namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the finance DTOs' enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum WBEnumDataTable
	{
		FinanceRefType = 2001,
		GoodsOrServicesType = 2002,
		JournalArpTransactionType = 2003,
		PostMethodTime = 2004,
		ProductSaleType = 2005,
		UpdateType = 2006,
		VoucherFileType = 2007
	}
}

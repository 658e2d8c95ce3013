namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the settings DTOs' enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum EnumHeaders
	{
		PricelistDataDataLevel = 3001,
		PricelistDataSourceType = 3002,
		Priority = 3003,
		ReportSetupAmountFormat = 3004,
		ReportSetupUpdateType = 3005,
		TicketPriority = 3006,
		CompanyStandardDocumentTexts = 3007
	}
}

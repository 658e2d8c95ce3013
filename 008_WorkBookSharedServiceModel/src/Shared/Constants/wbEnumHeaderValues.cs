namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the finance journal DTOs' enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum wbEnumHeaderValues
	{
		ApprovalStatusFinanceJournal = 7001,
		SourceTypeFinanceJournal = 7002
	}
}

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the job price DTOs' enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum enumHeaderId
	{
		JobPriceApprovedJobRoleId = 6001,
		PageBreak = 6002,
		ReceiptType = 6003,
		TXTType = 6004
	}
}

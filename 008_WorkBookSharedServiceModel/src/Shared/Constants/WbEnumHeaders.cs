namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table, as some DTOs name them (see also wbEnumHeader).
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class WbEnumHeaders
	{
		public const int ProjectRetainerJobType = 1001;

		// The list a time registration's approval status (TimeReg.ApprovalStatus) takes its values from, as 062's
		// FollowUpService.9 joins it: enum 491 (time entry approval status), as TimeRegDTO.ApprovalStatus's description gives.
		public const int PropertyListApprovalAdministrative = 491;
	}
}

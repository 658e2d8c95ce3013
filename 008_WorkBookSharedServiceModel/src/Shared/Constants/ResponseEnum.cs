namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The answer of a time entry procedure (029's follow-up reject compares TimeRegApproveRejectEntry's result with it):
	/// 0 is success, as 095's TimeApprovalDomainService reads the same procedure (any other value is an error id).
	/// </summary>
	public enum ResponseEnum
	{
		Success = 0
	}
}

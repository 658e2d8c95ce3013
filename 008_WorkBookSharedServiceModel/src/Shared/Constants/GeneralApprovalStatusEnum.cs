namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval statuses (ResourceRequiredApproval.ApprovalStatus, ...) under the names the callers use; the name holds the
	/// value. Constants, not an enum: the callers compare them with int columns.
	/// </summary>
	public static class GeneralApprovalStatusEnum
	{
		public const int _10_AwaitingApproval = 10;
		public const int _20_Approved = 20;
	}
}

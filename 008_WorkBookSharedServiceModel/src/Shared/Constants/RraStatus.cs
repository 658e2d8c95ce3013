namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval statuses of a resource (ResourceRequiredApproval.ApprovalStatus, an int column) that block a supplier in
	/// 074's purchase order verification. The column documents only 10 and 20; these have values of their own.
	/// </summary>
	public static class RraStatus
	{
		public const int NotApproved = 50;
		public const int NotApprovedVendorRequestingChange = 60;
	}
}

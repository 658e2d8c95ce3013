namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval statuses of a resource (ResourceRequiredApproval.ApprovalStatus, an int column) that 074's purchase
	/// order create refuses as vendor. The column documents only 10 (under preparation) and 20 (for approval); these two
	/// have values of their own.
	/// </summary>
	public static class ResourceApprovalStatus
	{
		public const int Declined = 30;
		public const int Inactive = 40;
	}
}

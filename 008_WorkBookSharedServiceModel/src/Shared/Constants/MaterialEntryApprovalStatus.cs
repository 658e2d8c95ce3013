namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval statuses of a material entry under the names 029's material entry patch and delete give them (enum 680:
	/// 20 for approval, 40 approved). An entry above ApprovedForBilling is locked; going from AcceptedForBilling back to
	/// ApprovedForBilling reopens it and resets its approvers; the delete looks for entries still awaiting approval.
	/// </summary>
	public enum MaterialEntryApprovalStatus
	{
		ApprovedForBilling = 20,
		AcceptedForBilling = 40
	}
}

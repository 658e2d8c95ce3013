namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The approval stages of a financial partner (debtor / creditor) change request, as 031's
	/// FinancialPartnerChangeRequestApproverUpdateService compares them with the request's ApprovalStatus and the approvers'
	/// RoleId (cast to int). FinancialController = 20: the status at which 031's ApproverUpdateService selects the change
	/// requests that wait for approval (ApprovalStatus.Pending). ExecutiveManagement has a value of its own.
	/// </summary>
	public enum PartnerAccountApprovalRoleEnum
	{
		FinancialController = 20,
		ExecutiveManagement = 30
	}
}

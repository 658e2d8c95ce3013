namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role id of a creditor payment approver row (FinancialPartnerPayableApprover.RoleId) that 087's CreditorService.15 adds
	/// for the user who sends a payment to approval. 30: the role id that 031's CreditorPaymentProposalApprovalService
	/// never removes or soft-deletes when it recomputes the approvers (CreditorApprovalRoleId).
	/// </summary>
	public enum FinanceApproverRoleEnum
	{
		PaymentRequester = 30
	}
}

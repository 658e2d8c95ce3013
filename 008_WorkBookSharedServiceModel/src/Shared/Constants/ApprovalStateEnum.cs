namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval steps of a creditor payment (FinancialPartnerPaymentHeader.ApprovalStatus), as 087's CreditorService.15 books
	/// it: the 10 / 20 / 40 steps of the tree's approval statuses. 031's CreditorPaymentProposalApprovalService moves a
	/// proposal from 20 to 40 once no open approver is left; CreditorService.PaymentSetup lists proposals for approval by 20.
	/// </summary>
	public enum ApprovalStateEnum
	{
		UnderPreparation = 10,
		ReadyForApproval = 20,
		ApprovedForExecution = 40
	}
}

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status ids that 087's payment proposal approval checks (FinancialPartnerPaymentHeaderVisualization.ApprovalStatus).
	/// PartnerPayAwaitingSecondaryApproval is the proposal waiting for approval: 20, the status that CreditorService.PaymentSetup's
	/// proposals-for-approval list reads.
	/// </summary>
	public enum SystemStatusEnum
	{
		PartnerPayAwaitingSecondaryApproval = 20
	}
}

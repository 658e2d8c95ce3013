namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The approval type ids (ApprovalType, enum 677) under the names 031's approver update service switches
	/// ApprovalSetupReAssignRequest.ApprovalTypeId on and compares FinanceGeneralApprover.ApproveType with: int
	/// constants, since both are int. Each is the ApprovalType member of the same kind.
	/// </summary>
	public static class ApproverType
	{
		public const int TimeEntry = (int)ApprovalType.TimeRegistration;
		public const int DoneTask = (int)ApprovalType.TaskResourceDone;
		public const int PurchaseOrder = (int)ApprovalType.PurchaseOrder;
		public const int DebtorCreation = (int)ApprovalType.DebtorCreation;
		public const int FinanceAccountCreation = (int)ApprovalType.FinancialAccountCreation;
		public const int HMRCObligation = (int)ApprovalType.HMRCObligationApprovalWorkflow;
		public const int RequiredResourceField = (int)ApprovalType.RequiredResourceField;
		public const int CreditorPaymentProposalHeader = (int)ApprovalType.CreditorPaymentProposal;
		public const int CreditorCreation = (int)ApprovalType.CreditorCreation;
	}
}

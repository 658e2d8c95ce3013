namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Conversation reference types under the names the modules use. Where ConversationReferenceType has the same thing
	/// the value is its value (ExpenseEntryApprove = ExpenseEntryApproval, MaterialEntry, Task, CapacityProfile,
	/// JobDescription); ExpenseEntry is the comment thread of an expense entry (1001, TranslationEntityType.ExpenseEntry,
	/// as 023's ExpenseEntryDbContext reads it). The others have no value in the tree: values of their own.
	/// </summary>
	public enum ConversationReferenceTypeEnum
	{
		ExpenseEntryApprove = ConversationReferenceType.ExpenseEntryApproval,
		MaterialEntry = ConversationReferenceType.MaterialEntry,
		Task = ConversationReferenceType.Task,
		CapacityProfile = ConversationReferenceType.CapacityProfile,
		JobDescription = ConversationReferenceType.JobDescription,
		ExpenseEntry = TranslationEntityType.ExpenseEntry,
		ExpenseEntryApprovedWithJustification = 1002,
		AbsenceRequest = 1003,
		FinancialPartnerPay = 1004,
		FinancialPartnerPaymentProposalSettlement = 1005,
		MaterialEntryApprovalRequest = 1006,
		MaterialEntryLinkedToUser = 1007,
		MileageKM = 1008,
		Resource = 1009,
		SystemData = 1010
	}
}

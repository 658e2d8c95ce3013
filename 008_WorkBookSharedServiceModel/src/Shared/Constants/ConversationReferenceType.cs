namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of object a conversation is attached to.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum ConversationReferenceType
	{
		Approval = 1,
		CreditHoldNotificationApprovalFollowup = 2,
		CreditorInvoice = 3,
		Crm = 4,
		DocumentApproval = 5,
		ExpenseEntryApproval = 6,
		Finance = 7,
		FinancialAccount = 8,
		IndividualPayment = 9,
		Job = 10,
		JobTALRATORAdjustmentApproveReject = 11,
		JobTalrator = 12,
		MaterialEntry = 13,
		MileageApprovalFollowup = 14,
		ONE_TO_ONE = 15,
		One2One = 16,
		PaymentProposal = 17,
		Personale = 18,
		Pipeline = 19,
		PlAccount = 20,
		PriceQuote = 21,
		PriceQuoteApprovalRequired = 22,
		Private = 23,
		Project = 24,
		PurchaseOrderApprovalFollowup = 25,
		RichTextStorage = 26,
		SubsistenceAllowance = 27,
		SubsistenceAllowanceApprovalRequired = 28,
		SystemReferences = 29,
		Task = 30,
		TaskCompletionApprovalFollowup = 31,
		UnapprovedTimeEntries = 32,
		User = 33,
		CapacityProfile = 34,
		UpcomingActivitiesCrmApproval = 35
	}
}

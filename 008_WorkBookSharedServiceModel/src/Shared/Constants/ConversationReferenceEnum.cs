namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Reference types under the names that the mileage rates and approval flows give them. Constants, not an enum:
	/// callers assign them to int reference types without a cast and cast them elsewhere. Values as
	/// <see cref="ConversationReferenceType"/> where it has the same reference; bb_company is the company reference of a
	/// mileage rate (enum 633: Company = 1); the rest have values of their own.
	/// </summary>
	public static class ConversationReferenceEnum
	{
		public const int bb_company = 1;
		public const int CreditorInvoice = (int)ConversationReferenceType.CreditorInvoice;
		public const int Expense_Entry_Approval = (int)ConversationReferenceType.ExpenseEntryApproval;
		public const int Material_Entry_Approval = (int)ConversationReferenceType.MaterialEntry;
		public const int Mileage_Entry_Approval = (int)ConversationReferenceType.MileageApprovalFollowup;
		public const int PersonalExpenseMileage = (int)ConversationReferenceType.MileageApprovalFollowup;
		public const int Price_Quote = (int)ConversationReferenceType.PriceQuote;
		public const int PurchaseOrder = (int)ConversationReferenceType.PurchaseOrderApprovalFollowup;
		public const int Time_Entry_Approval = (int)ConversationReferenceType.UnapprovedTimeEntries;
		public const int ConfirmCompletion = (int)ConversationReferenceType.TaskCompletionApprovalFollowup;
		public const int JobAdjustmentsApproval = (int)ConversationReferenceType.JobTALRATORAdjustmentApproveReject;
		public const int Absence_type = 1001;
		public const int DebtorInvoice = 1002;
		public const int FollowUpPlan_Close = 1003;
		public const int Generalledger = 1004;
		public const int Pricing = 1005;
		public const int TaskResourceBookingApproval = 1006;
	}
}

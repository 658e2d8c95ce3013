namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The reference types (ConversationDTO.ReferenceType) of the approval notification conversations, under the names
	/// that 031's ApprovalFlowService gives them when it unsubscribes those with nothing left to approve. Constants, not
	/// an enum: they are compared with the int reference type without a cast. No file shows their values: own values.
	/// </summary>
	public static class Reference
	{
		public const int PersonalExpenseMileageNotification = 2001;
		public const int FollowUpPriceApproval = 2002;
		public const int FollowUpFinanceAccountApproval = 2003;
		public const int FollowUpPurchaseApproval = 2004;
		public const int FollowUpCreditorInvoiceApproval = 2005;
		public const int GeneralLedgerEntryClosingFollowUp = 2006;
		public const int TaskCompleteFollowUpAssistant = 2007;
		public const int HelpdeskAbsence = 2008;
		public const int ScheduleFollowUp = 2009;
		public const int TaskBookedFollowUp = 2010;
	}
}

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status of a stored document (RichTextStorage.ApprovalStatus); 080's DocumentService locks a document whose
	/// status is past Approved. A value of its own.
	/// </summary>
	public enum ApprovalTypeEnum
	{
		Approved = 1,
		// The booking approval flow's approval type (055's IsBookingApprovalFlowExist reads approval roles of type 30),
		// whose roles 047's calendar export reads.
		BookingInCapacity = 30,
		// The approval of changes to a creditor's setup (087's creditor patch asks for roles of it before it holds changed
		// fields back for approval): the debtor patch of the same partner table asks for ApprovalType.FinancialPartner.
		ChangeSetupCreditor = (int)ApprovalType.FinancialPartner,
		// The approval type of absence (holiday) requests whose roles 029's absence insert looks for: the absence approval
		// type of ApprovalType (ExpenseItemAbsenceRegistry, itself a value of its own).
		HolidayRequestApprovalNeedsToMatchHolidayType = ApprovalType.ExpenseItemAbsenceRegistry
	}
}

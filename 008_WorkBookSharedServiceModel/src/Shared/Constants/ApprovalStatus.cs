namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status ids of an expense entry (ExpenseEntry.ApprovalStatus, wbEnum 680: 10 under preparation, 20 for
	/// approval, 40 approved, 60 booked), as int constants because the requests carry them as int? (029
	/// ExpenseEntryService: `StatusId = ApprovalStatus.NotApproved`). NotApproved is the entry that waits for approval
	/// (20, the status the approval lists of the same service select).
	/// </summary>
	public static class ApprovalStatus
	{
		public const int NotApproved = 20;
		// 029's subsistence allowance entries (enum 680: 20 for approval, 40 approved).
		public const int WaitingForApproval = 20;
		public const int Approved = 40;
		// Not (yet) sent for approval, 10 (under preparation): the status above which 087's journal checks
		// (GeneralService.14's checkEditJournal, GeneralService.7's JournalCanEditRequest) count a journal as in approval.
		public const int NotInProcess = 10;
		// The name 031's approver update service gives the item that waits for approval (as Approval.Pending), beside
		// the time entries and purchase orders it selects with status 20.
		public const int Pending = 20;
		// A profit forecast that is not yet approved: 087 creates forecasts with status 10 (ProfitForecastService.37) and
		// deletes only those (ProfitForecastService.cs, as ApprovalStatus.Draft).
		public const int Draft = NotInProcess;
		// An approved creditor (FinancialPartner.RequestStatus, enum group 21), as 052's CallaNoService.6 compares it: 1, the
		// value 091's ResourcesService.AccessSettingsAndSuppliers compares RequestStatus with (Enums.WB_Status.Approved).
		public const int APPROVED = 1;
	}
}

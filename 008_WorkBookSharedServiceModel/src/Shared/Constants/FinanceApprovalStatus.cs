namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status of a finance journal (FinanceJournal.ApprovalStatus, wbEnum header ApprovalStatusFinanceJournal).
	/// AwaitingApproval is 20, the awaiting state the client's approval screens test for (083: ApprovalStatus == 20).
	/// </summary>
	public enum FinanceApprovalStatus
	{
		AwaitingApproval = 20
	}
}

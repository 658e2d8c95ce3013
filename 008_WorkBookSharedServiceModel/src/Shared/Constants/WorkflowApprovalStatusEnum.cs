namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Approval status of an entry or journal in its workflow (ExpenseEntry.ApprovalStatus, FinanceJournal.ApprovalStatus):
    /// the steps of ten the tree compares with — Open 10 (time entries still open), awaiting approval 20
    /// (FinanceApprovalStatus.AwaitingApproval), Approved 40 (the approved time entries that project postings take).
    /// </summary>
    public enum WorkflowApprovalStatusEnum
    {
        Open = 10,
        Approved = 40
    }
}

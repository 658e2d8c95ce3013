namespace WorkBook.PersonalExpense.DataAccess
{
    /// <summary>
    /// Approval status of a time entry as TimeEntryApprovalDbContext names it (no file of the tree declares it): the
    /// time entries' statuses are 10 (not in process), 20 (waiting for approval), 30, 40 (approved); JournalExported,
    /// the bound of the agent's approvable entries, is an own value above approved.
    /// </summary>
    public enum TimeEntryStatus
    {
        JournalExported = 50,
    }

    public static class TimeEntryStatusExtensions
    {
        public static int ToId(this TimeEntryStatus status) => (int)status;
    }
}

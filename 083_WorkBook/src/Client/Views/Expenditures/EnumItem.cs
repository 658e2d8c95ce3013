namespace WorkBook.Client.Views.Expenditures
{
    /// <summary>
    /// The enum tables whose descriptions the expenditure status tooltip reads (EnumItem.X, written from its caller; no
    /// file holds them): the job hour actions and the approval statuses. Own values (no file shows them), beside
    /// EnumMessage's enum groups (4601...).
    /// </summary>
    public static class EnumItem
    {
        public const int JobHourAction = 4611;
        public const int ApprovalStatus = 4612;
    }

    /// <summary>
    /// The job hour actions of that table: Reject, the action whose description the tooltip shows for a rejected line.
    /// Own value (no file shows it).
    /// </summary>
    public enum JobHourActionEnum
    {
        Reject = 1
    }
}

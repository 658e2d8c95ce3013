namespace WorkBook.Client
{
    /// <summary>
    /// Approval statuses of a subsistence allowance entry (JobSubsistenceAllowance.ApprovalStatus) that the subsistence
    /// allowance page names. Written from its caller (no file of the first commit holds it), with the values of the
    /// entries' status enum 680 as 008's ApprovalStatus gives them (10 under preparation, 40 approved).
    /// </summary>
    public enum JobSubsistenceAllowanceApprovalStatusSet
    {
        Open = 10,
        Approved = 40
    }
}

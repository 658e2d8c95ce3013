namespace WorkBook.Client.Views.FinanceAdministration
{
    /// <summary>
    /// What the job closure warning (GeneralLedgerProjectPostingDomainContext.JobClosureDisplayWarningCollect, the
    /// procedure JobClosureDisplayWarning; -1 when it gives nothing) tells the project posting page to remark on its rows
    /// (written from that page; no file shows the values): jobs to close that are not approved, or whose dates lie in a
    /// closed registration period.
    /// </summary>
    public enum DisplayInformationCloure
    {
        Nonapproved = 1,
        NondatePast = 2
    }
}

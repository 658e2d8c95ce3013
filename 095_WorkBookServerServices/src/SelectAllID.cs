namespace WorkBook.Server.Services
{
    /// <summary>
    /// The id of the "&lt;*&gt;" (all) entry that a list puts first (GeneralLedgerDomainService's journal types): Zero 0.
    /// </summary>
    public enum SelectAllID
    {
        Zero = 0
    }
}

namespace WorkBook.FinanceAdministration.BusinessModel.AccountingDefaults
{
    /// <summary>
    /// Reference sub-kinds of postings (the RefSubType column beside RefType), as 018's project posting suggestions tag
    /// the intercompany settlement rows of a job. No file shows the ids: a value of its own, the next one after the
    /// values 008's RefSubType gives the same column.
    /// </summary>
    public enum WranglerAccountingRefSubType
    {
        InterCompany = 21
    }
}

namespace WorkBook.RestEngine.Shared.ServiceModel.Types
{
    /// <summary>
    /// The invoice type of a job invoice (JobInvoice.InvoiceTypeId). The report server attaches the supplier vouchers
    /// to invoices of type Invoice (4, the type the earlier report server of 077 tests for).
    /// </summary>
    public enum EnumInvoiceType
    {
        Invoice = 4,
    }

    /// <summary>
    /// The expenditure type of an invoiced expenditure line (JobInvExpenditurRef.ExpType): 4 is external expenditure
    /// (the AmtExtExp of 095's invoice domain service), the lines that carry supplier vouchers.
    /// </summary>
    public enum EnumExpenditureType
    {
        EXP = 4,
    }
}

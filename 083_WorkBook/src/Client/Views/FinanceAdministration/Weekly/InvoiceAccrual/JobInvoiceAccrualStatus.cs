namespace WorkBook.Client.Views.FinanceAdministration.Weekly.InvoiceAccrual.InterestCalculations
{
    /// <summary>
    /// Status ids of a job invoice accrual (JobInvoiceAccrualData.StatusId). Written from its caller
    /// (DebtorInvoiceInterestCalculation hides the cancelled accruals; no file holds it); no file shows the id, so it has a
    /// value of its own.
    /// </summary>
    public enum JobInvoiceAccrualStatus
    {
        Cancelled = 1
    }
}

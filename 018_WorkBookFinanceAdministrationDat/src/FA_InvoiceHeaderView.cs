namespace WorkBook.FinanceAdministration.DataAccess
{
    /// <summary>
    /// The finance administration's sales invoice header view (FA_InvoiceHeaderView) with the columns 062's open sales
    /// invoices notification reads: the debtor, the invoice status and the amount.
    /// </summary>
    public class FA_InvoiceHeaderView
    {
        public int DebtorId { get; set; }

        public int InvoiceStatus { get; set; }

        public decimal Amount { get; set; }
    }
}

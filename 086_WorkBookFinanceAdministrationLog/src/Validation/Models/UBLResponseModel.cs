namespace WorkBook.FinanceAdministration.Logic.Validation.Models
{
    /// <summary>
    /// The outcome of sending one debtor invoice as UBL to Pagero (written from its callers: PageroInvoiceManagementLogic
    /// fills it, 087's DebtorInvoiceManagementService turns it into the response message).
    /// </summary>
    public class UBLResponseModel
    {
        public int InvoiceId { get; set; }

        public bool IsValid { get; set; }

        public string Message { get; set; }
    }
}

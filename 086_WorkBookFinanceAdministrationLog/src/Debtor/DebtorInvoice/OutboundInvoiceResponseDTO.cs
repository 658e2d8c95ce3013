/*
 * Holds the outcome of sending one invoice to an external system: the invoice ids on both sides,
 * when it happened, and the returned status code and message.
 */
namespace WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
    public class OutboundInvoiceResponseDTO
    {
        public int InvoiceId { get; set; }
        public string PageroInvoiceId { get; set; }
        public DateTime Date { get; set; }
        public int ResponseStatusCode { get; set; }
        public string ResponseMessage { get; set; }
        public string ExternalSystem { get; set; }
    }

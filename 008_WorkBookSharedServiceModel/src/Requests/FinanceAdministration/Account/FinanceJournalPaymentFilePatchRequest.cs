/*
 * Patches a payment file from a map of field names to new text values and returns the updated
 * FinanceJournalPaymentFile. The route carries no id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/payment/file", "PATCH", Summary = "Patch a payment file.")]
    public class FinanceJournalPaymentFilePatchRequest : IReturn<FinanceJournalPaymentFile> {
        public Dictionary<string, string> Patch { get; set; }
    }
}

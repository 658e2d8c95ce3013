/*
 * Carries the invoices created in a batch as a list of DebtorInvoiceManagement items, a type from
 * the debtor finance model.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoicesCreatedInBatchResponse
    {
        public List<DebtorInvoiceManagement> BatchInvoices { get; set; }
    }
}

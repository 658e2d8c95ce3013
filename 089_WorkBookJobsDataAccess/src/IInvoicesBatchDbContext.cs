/*
 * Data-access contract for invoice batches, keyed by an int batch id. Its queries return a batch,
 * its stored search string, its invoices, failed invoices and cancellation data, and list batches
 * per company or by schedule. Its writes insert a batch, returning an int, and set the batch
 * status as a raw int.
 */
using WorkBook.Jobs.DataAccess.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Jobs.DataAccess;

public interface IInvoicesBatchDbContext
{
    Task<InvoicesBatch> GetInvoicesBatchById(int invoicesBatchId);

    Task<List<(int invoiceBatchId, int createdById)>> GetScheduledInvoicesBatch();

    Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(List<int> companyIds, int? creatorId);

    Task<string> GetInvoicesBatchSearch(int invoicesBatchId);

    Task<List<DebtorInvoiceManagement>> GetBatchInvoices(int invoicesBatchId);

    Task<List<FailedInvoicesBatchVisualization>> GetFailedBatchInvoices(int invoicesBatchId);

    Task<InvoicesBatchToCancelDTO> GetInvoicesBatchToCancel(int invoicesBatchId);

    Task<int> InsertInvoicesBatch(InvoicesBatch invoicesBatch);
    Task UpdateInvoicesBatchStatus(int invoicesBatchId, int status);

}

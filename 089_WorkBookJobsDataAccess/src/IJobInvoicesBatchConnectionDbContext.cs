/*
 * Data-access contract for links between jobs and invoice batches. It inserts links, updates a
 * single link by id with an invoice id or error text, and checks whether invoices, billing plans
 * or batches exist.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Jobs.DataAccess;

public interface IJobInvoicesBatchConnectionDbContext
{
    Task<List<JobInvoicesBatchConnection>> InsertAll(List<JobInvoicesBatchConnection> jobInvoicesBatchConnections);

    Task UpdateInvoiceId(int id, int invoiceId);

    Task UpdateErrorDetails(int id, string errorDetails);

    Task<bool> InvoiceExists(int invoiceId);

    Task<bool> JobBillingPlansExist(List<int> billingPlanIds);

    Task<bool> JobInvoicesBatchExist(List<int> jobInvoicesBatchIds);
}

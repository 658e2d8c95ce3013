using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Jobs.DataAccess;

/// <summary>
/// Storage contract for invoice data and links between invoices and price quotes.
/// </summary>
public interface IJobInvoiceDbContext
{
    /// <summary>
    /// Gets the sales tax method id for an existing invoice
    /// </summary>
    /// <param name="invoiceId"></param>
    Task<int?> GetSalesTaxMethodId(int invoiceId);

    /// <summary>
    /// Gets the invoices Total Amount Currency
    /// </summary>
    /// <param name="invoiceIds"></param>
    Task<List<InvoiceTotalAmountCurrency>> GetInvoicesTotalAmountCurrency(List<int> invoiceIds);
    /// <summary>
    /// Links one invoice to several price quotes in a single call.
    /// </summary>
    Task TryInsertInvoicePriceQuoteLink(int invoiceId, int[] priceQuoteIds);
    Task<IReadOnlyCollection<InvoicePriceQuoteLink>> GetInvoicePriceQuoteLinks(int invoiceId);
    /// <summary>
    /// The bool is the outcome of removing a single invoice and price quote link.
    /// </summary>
    Task<bool> DeletePriceQuoteInvoiceLink(int invoiceId, int priceQuoteId);
    /// <summary>
    /// The retainer delivery jobs (the one job, or all when jobId is null) that stand at the status their project's
    /// invoice trigger (enum 1006) names: 2 at status 3 (for invoicing), 3 at status 4 (invoiced/finalized).
    /// </summary>
    Task<List<int>> GetDeliveryJobsAtInvoiceTrigger(int? jobId);
    /// <summary>
    /// Those of the jobs that have an invoice.
    /// </summary>
    Task<List<int>> GetJobsWithInvoice(List<int> jobIds);
}

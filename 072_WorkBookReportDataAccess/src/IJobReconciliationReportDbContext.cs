/*
 * Declares the reads a job reconciliation report needs. Most queries take a job id, a currency id
 * and a cutoff date. Results come back as report row lists or as open purchase order rows, split
 * by whether an order has no details or links to price quotes or creditor invoices. Supplier,
 * creditor and activity lookups map ids to names. Three members are synchronous and take no
 * arguments.
 */
using WorkBook.Report.DataAccess.DTO;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Report.DataAccess;

public interface IJobReconciliationReportDbContext
{
    Task<Report581DTO> GetSummary(int jobId);
    Task<List<Report581DTO>> GetMaterials(int jobId, int currencyId, DateTime toDate);
    Task<List<Report581DTO>> GetPriceQuote(int jobId, int currencyId, DateTime toDate);
    Task<List<Report581DTO>> GetPurchaseOrder(int jobId, int currencyId, DateTime toDate);
    Task<List<Report581DTO>> GetTimeEntry(int jobId, int currencyId, DateTime toDate);
    Task<List<Report581DTO>> GetEac(int jobId, int currencyId, DateTime toDate);
    Task<List<Report581DTO>> GetSalesInvoiceByActivity(int jobId, int currencyId, DateTime toDate);
    Task<List<Report581DTO>> GetVendorInvoice(int jobId, int currencyId, DateTime toDate);
    /// <summary>
    /// Unlike the other queries, this one takes the cutoff date before the currency id, so
    /// positional calls must keep that order.
    /// </summary>
    Task<List<JobAdjustmentDetails>> GetRevenueRecognized(int jobId, DateTime toDate, int currencyId);
    int GetSysvar267();
    Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPOWithNoDetails(int jobId, int currencyId, DateTime toDate);
    Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPODetailWithNoPriceQuoteLink(int jobId, int currencyId, DateTime toDate);
    Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPODetailLinkedToPriceQuote(int jobId, int currencyId, DateTime toDate);
    Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPODetailLinkedToCreditorInvoice(int jobId, int currencyId, DateTime toDate);
    /// <summary>
    /// The ids arrive as a set, so duplicates are gone before the call, and the names come back
    /// keyed by id.
    /// </summary>
    Task<Dictionary<int, string>> GetSupplierNames(HashSet<int> vendorResourceIds);
    Task<List<JobReconciliationSalesInvoiceDTO>> GetSalesInvoicing(int jobId, int currencyId, DateTime toDate);
    Task<List<Report584DTO>> GetVendorInvoiceNotOnPurchaseOrders(int jobId, int currencyId, DateTime toDate);
    Task<Dictionary<int, string>> GetCreditorNames(HashSet<int> vendorResourceIds);
    Task<DateTime> GetJobStartDate(int jobId);
    Task<Dictionary<int, string>> GetActivityTexts(HashSet<int> activityIds, int lcid);
    int GetSysVar118();
    int GetSysVar119();
}

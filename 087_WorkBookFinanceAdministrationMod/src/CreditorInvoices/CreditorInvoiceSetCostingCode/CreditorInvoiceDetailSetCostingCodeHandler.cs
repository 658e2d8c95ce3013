/*
 * Fills in costing codes and voucher statuses for creditor invoice detail lines, resolving
 * purchase orders, tasks, jobs and invoices through the injected resolver and querier. Each result
 * is cached in a dictionary owned by the handler instance, so repeated lines in one batch trigger
 * only one request per id, and null costing codes are cached as well. SetCostingCodeId picks its
 * source in a fixed order of precedence, and it writes nothing when a detail has no requisition,
 * task or job.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetCostingCode;

public class CreditorInvoiceDetailSetCostingCodeHandler
{
    public CreditorInvoiceDetailSetCostingCodeHandler(PelreTiaResolver workbookResolver, ICreditorInvoiceQuerier creditorInvoiceQuerier)
    {
        _creditorInvoiceQuerier = creditorInvoiceQuerier;
        _workbookResolver = workbookResolver;
    }
    private readonly ICreditorInvoiceQuerier _creditorInvoiceQuerier;
    private readonly PelreTiaResolver _workbookResolver;

    /// <summary>
    /// The caches are never cleared, so values stay as first read for the whole lifetime of the
    /// handler.
    /// </summary>
    private readonly Dictionary<(string VoucherNumber, int CompanyId), int> _voucherStatusByInvoiceLookUp = [];
    private readonly Dictionary<int, int?> _costingCodeByPurchaseOrderLookUp = [];
    private readonly Dictionary<int, int?> _costingCodeByTaskLookUp = [];
    private readonly Dictionary<int, int?> _costingCodeByJobLookUp = [];

    /// <summary>
    /// The cache key is the pair of voucher number and company, because the invoice is looked up by
    /// both.
    /// </summary>
    public async Task<int> GetVoucherStatusId(CreditorInvoiceDetail invoiceDetail) 
    {
        var key = (invoiceDetail.VoucherNumber, invoiceDetail.CompanyId);
        if (!_voucherStatusByInvoiceLookUp.TryGetValue(key, out var voucherStatus))
        {
            // The status is read straight from the returned invoice, so a lookup that finds no
            // invoice fails here instead of returning a default value.
            voucherStatus = (await _creditorInvoiceQuerier.GetCreditorInvoiceByVoucherNumberAndCompany(invoiceDetail.VoucherNumber, invoiceDetail.CompanyId)).VoucherStatusId ;
            _voucherStatusByInvoiceLookUp[key] = voucherStatus;
        }
        return voucherStatus;
    }
    public async Task SetCostingCodeId(CreditorInvoiceDetail invoiceDetail) 
    { 
        // A requisition takes precedence over a task, and a task over a job. For example, a detail
        // with RequisitionId 5 and JobId 9 gets the costing code of purchase order 5, and its job
        // is ignored.
        if (invoiceDetail.RequisitionId != null) 
        {
            invoiceDetail.CostingCodeId = await GetPurchaseOrderCostingCodeId(invoiceDetail.RequisitionId.GetValueOrDefault());
        } 
        else if (invoiceDetail.TaskId != null) 
        {
            invoiceDetail.CostingCodeId = await GetTaskCostingCodeId(invoiceDetail.TaskId.GetValueOrDefault());
        } 
        else if (invoiceDetail.JobId != null) 
        {
            invoiceDetail.CostingCodeId = await GetJobCostingCodeId(invoiceDetail.JobId.GetValueOrDefault());
        }
    }

    async Task<int?> GetPurchaseOrderCostingCodeId(int purchaseOrderId)
    {
        // TryGetValue also succeeds for a cached null, so a purchase order without a costing code
        // is resolved only once.
        if (!_costingCodeByPurchaseOrderLookUp.TryGetValue(purchaseOrderId, out var postingCodeId))
        {
                postingCodeId = (await _workbookResolver.ResolveAsync(new PurchaseOrderRequest { Id = purchaseOrderId })).CostingCodeId;
            _costingCodeByPurchaseOrderLookUp[purchaseOrderId] = postingCodeId;
        }

        return postingCodeId;
    }
    async Task<int?> GetTaskCostingCodeId(int taskId)
    {
        if (!_costingCodeByTaskLookUp.TryGetValue(taskId, out var taskPostingCodeId))
        {
                taskPostingCodeId = (await _workbookResolver.ResolveAsync(new TaskRequest() { Id = taskId })).CostingCodeId;
            _costingCodeByTaskLookUp[taskId] = taskPostingCodeId;
        }

        return taskPostingCodeId;
    }
    async Task<int?> GetJobCostingCodeId(int jobId)
    {
        // Follows the same cache-then-resolve pattern as the two methods above, written with an
        // early return.
        if (_costingCodeByJobLookUp.TryGetValue(jobId, out var jobCostingCodeId)) { return jobCostingCodeId; }

            var job = await _workbookResolver.ResolveAsync(new JobRequest() { Id = jobId });
        _costingCodeByJobLookUp[jobId] = job.CostingCodeId;

        return job.CostingCodeId;
    }
}

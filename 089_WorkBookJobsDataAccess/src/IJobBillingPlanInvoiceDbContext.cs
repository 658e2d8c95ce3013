/*
 * Data-access contract that pairs job ids with billing plan ids for a batch, and loads
 * payment-schedule rows for invoicing.
 */
using WorkBook.Jobs.DataAccess.DTO;

namespace WorkBook.Jobs.DataAccess;

public interface IJobBillingPlanInvoiceDbContext
{
    Task<List<(int jobId, int jobPriceBillingPlanId)>>
        GetJobAndBillingPlanIdsForBatchInvoiceConnection(JobInvoicesBatchParameter jobInvoicesBatchParameter);

    Task<List<JobPaymentScheduleInvoiceDTO>> GetJobPricePaymentScheduleForInvoicing(int jobInvoicesBatchId);
}
